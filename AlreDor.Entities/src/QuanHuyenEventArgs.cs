/*
 * Declares QuanHuyenEventArgs, which carries the column and the new value of a district property
 * change to the handlers of the ColumnChanging and ColumnChanged events of QuanHuyenBase.
 */
using System;

namespace AlreDor.Entities
{
	public class QuanHuyenEventArgs : EventArgs
	{
		private QuanHuyenColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="QuanHuyenEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public QuanHuyenEventArgs(QuanHuyenColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="QuanHuyenEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public QuanHuyenEventArgs(QuanHuyenColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public QuanHuyenColumn Column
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
