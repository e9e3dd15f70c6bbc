using System;

namespace AlreDor.Entities
{	
	///<summary>
	/// Define a delegate for all DiaDiem related events.
	///</summary>
	public delegate void DiaDiemEventHandler(object sender, DiaDiemEventArgs e);

	public class DiaDiemEventArgs : EventArgs    
	{
		private DiaDiemColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="DiaDiemEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public DiaDiemEventArgs(DiaDiemColumn column)
		{
			this.column = column;
		}   
		///<summary>
		/// Creates a new <see cref="DiaDiemEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public DiaDiemEventArgs(DiaDiemColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}   
	
		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public DiaDiemColumn Column
		{
			get{ return column;}
		}
			
		///<summary>
		/// Returns the new value of the column that is updating.
		///</summary>
		public object Value
		{
			get{ return value;}
		}
	}
}
