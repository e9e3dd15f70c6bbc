/*
 * Declares NguoiDungEventArgs, which carries the column and the new value of a user property
 * change to the handlers of the ColumnChanging and ColumnChanged events of NguoiDungBase.
 */
using System;

namespace AlreDor.Entities
{
	public class NguoiDungEventArgs : EventArgs
	{
		private NguoiDungColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="NguoiDungEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public NguoiDungEventArgs(NguoiDungColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="NguoiDungEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public NguoiDungEventArgs(NguoiDungColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public NguoiDungColumn Column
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
