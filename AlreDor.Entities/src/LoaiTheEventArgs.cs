/*
 * Declares LoaiTheEventArgs, which carries the column and the new value of a card type property
 * change to the handlers of the ColumnChanging and ColumnChanged events of LoaiTheBase.
 */
using System;

namespace AlreDor.Entities
{
	public class LoaiTheEventArgs : EventArgs
	{
		private LoaiTheColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="LoaiTheEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public LoaiTheEventArgs(LoaiTheColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="LoaiTheEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public LoaiTheEventArgs(LoaiTheColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public LoaiTheColumn Column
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
