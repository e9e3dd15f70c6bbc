/*
 * Declares ThanhPhoEventArgs, which carries the column and the new value of a city property
 * change to the handlers of the ColumnChanging and ColumnChanged events of ThanhPhoBase.
 */
using System;

namespace AlreDor.Entities
{
	public class ThanhPhoEventArgs : EventArgs
	{
		private ThanhPhoColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="ThanhPhoEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public ThanhPhoEventArgs(ThanhPhoColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="ThanhPhoEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public ThanhPhoEventArgs(ThanhPhoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public ThanhPhoColumn Column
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
