/*
 * Declares NhomQuangCaoEventArgs, which carries the column and the new value of a advertisement group property
 * change to the handlers of the ColumnChanging and ColumnChanged events of NhomQuangCaoBase.
 */
using System;

namespace AlreDor.Entities
{
	public class NhomQuangCaoEventArgs : EventArgs
	{
		private NhomQuangCaoColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="NhomQuangCaoEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public NhomQuangCaoEventArgs(NhomQuangCaoColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="NhomQuangCaoEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public NhomQuangCaoEventArgs(NhomQuangCaoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public NhomQuangCaoColumn Column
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
