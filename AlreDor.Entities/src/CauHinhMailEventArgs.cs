/*
 * Declares the CauHinhMailEventHandler delegate and CauHinhMailEventArgs, which carries the column
 * and the new value of a mail-settings record property change to the handlers of the
 * ColumnChanging and ColumnChanged events of CauHinhMailBase.
 */
using System;

namespace AlreDor.Entities
{
	///<summary>
	/// Define a delegate for all CauHinhMail related events.
	///</summary>
	public delegate void CauHinhMailEventHandler(object sender, CauHinhMailEventArgs e);

	public class CauHinhMailEventArgs : EventArgs
	{
		private CauHinhMailColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="CauHinhMailEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public CauHinhMailEventArgs(CauHinhMailColumn column)
		{
			this.column = column;
		}
		///<summary>
		/// Creates a new <see cref="CauHinhMailEventArgs"/> instance.
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public CauHinhMailEventArgs(CauHinhMailColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public CauHinhMailColumn Column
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
