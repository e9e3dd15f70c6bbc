using System;

namespace AlreDor.Entities
{	
	public class SubTinTucEventArgs : EventArgs    
	{
		private SubTinTucColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="SubTinTucEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public SubTinTucEventArgs(SubTinTucColumn column)
		{
			this.column = column;
		}   
		///<summary>
		/// Creates a new <see cref="SubTinTucEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public SubTinTucEventArgs(SubTinTucColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}   
	
		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public SubTinTucColumn Column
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
