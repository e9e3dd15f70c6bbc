/*
 * Declares TheHoiVienEventArgs, which carries the column and the new value of a membership card property
 * change to the handlers of the ColumnChanging and ColumnChanged events of TheHoiVienBase.
 */
using System;

namespace AlreDor.Entities
{
	public class TheHoiVienEventArgs : EventArgs
	{
		private TheHoiVienColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="TheHoiVienEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public TheHoiVienEventArgs(TheHoiVienColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="TheHoiVienEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public TheHoiVienEventArgs(TheHoiVienColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public TheHoiVienColumn Column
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
