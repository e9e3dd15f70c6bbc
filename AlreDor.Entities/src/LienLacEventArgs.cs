/*
 * Carries the column and the value of a change to a contact setting, for the LienLacEventHandler
 * delegate declared in Enums.cs that the ColumnChanging and ColumnChanged events of LienLacBase use.
 */
using System;

namespace AlreDor.Entities
{	
	public class LienLacEventArgs : EventArgs    
	{
		private LienLacColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="LienLacEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public LienLacEventArgs(LienLacColumn column)
		{
			this.column = column;
		}   
		///<summary>
		/// Creates a new <see cref="LienLacEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public LienLacEventArgs(LienLacColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}   
	
		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public LienLacColumn Column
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
