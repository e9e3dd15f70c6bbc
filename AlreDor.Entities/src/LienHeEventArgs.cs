/*
 * Carries the column and the value of a change to a contact message, for the LienHeEventHandler
 * delegate declared in Enums.cs that the ColumnChanging and ColumnChanged events of LienHeBase use.
 */
using System;

namespace AlreDor.Entities
{	
	public class LienHeEventArgs : EventArgs    
	{
		private LienHeColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="LienHeEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public LienHeEventArgs(LienHeColumn column)
		{
			this.column = column;
		}   
		///<summary>
		/// Creates a new <see cref="LienHeEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public LienHeEventArgs(LienHeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}   
	
		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public LienHeColumn Column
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
