using System;

namespace AlreDor.Entities
{	
	public class MaTheHvEventArgs : EventArgs    
	{
		private MaTheHvColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="MaTheHvEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public MaTheHvEventArgs(MaTheHvColumn column)
		{
			this.column = column;
		}   
		///<summary>
		/// Creates a new <see cref="MaTheHvEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public MaTheHvEventArgs(MaTheHvColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}   
	
		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public MaTheHvColumn Column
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
