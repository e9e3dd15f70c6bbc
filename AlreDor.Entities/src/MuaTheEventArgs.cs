/*
 * Declares MuaTheEventArgs, which carries the column and the new value of a card purchase property
 * change to the handlers of the ColumnChanging and ColumnChanged events of MuaTheBase.
 */
using System;

namespace AlreDor.Entities
{
	public class MuaTheEventArgs : EventArgs
	{
		private MuaTheColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="MuaTheEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public MuaTheEventArgs(MuaTheColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="MuaTheEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public MuaTheEventArgs(MuaTheColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public MuaTheColumn Column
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
