/*
 * Declares NhomChuyenMucEventArgs, which carries the column and the new value of a section group property
 * change to the handlers of the ColumnChanging and ColumnChanged events of NhomChuyenMucBase.
 */
using System;

namespace AlreDor.Entities
{
	public class NhomChuyenMucEventArgs : EventArgs
	{
		private NhomChuyenMucColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="NhomChuyenMucEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public NhomChuyenMucEventArgs(NhomChuyenMucColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="NhomChuyenMucEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public NhomChuyenMucEventArgs(NhomChuyenMucColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public NhomChuyenMucColumn Column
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
