/*
 * Declares TinTucEventArgs, which carries the column and the new value of a news article property
 * change to the handlers of the ColumnChanging and ColumnChanged events of TinTucBase.
 */
using System;

namespace AlreDor.Entities
{
	public class TinTucEventArgs : EventArgs
	{
		private TinTucColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="TinTucEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public TinTucEventArgs(TinTucColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="TinTucEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public TinTucEventArgs(TinTucColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public TinTucColumn Column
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
