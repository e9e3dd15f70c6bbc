using System;

namespace AlreDor.Entities
{	
	///<summary>
	/// Define a delegate for all ConfigHome related events.
	///</summary>
	public delegate void ConfigHomeEventHandler(object sender, ConfigHomeEventArgs e);

	public class ConfigHomeEventArgs : EventArgs    
	{
		private ConfigHomeColumn column;
		private object value;

		///<summary>
		/// Creates a new <see cref="ConfigHomeEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		public ConfigHomeEventArgs(ConfigHomeColumn column)
		{
			this.column = column;
		}   
		///<summary>
		/// Creates a new <see cref="ConfigHomeEventArgs"/> instance. 
		///</summary>
		///<param name="column">An enum of the column related to the update.</param>
		///<param name="value">The new value of the column that is beeing changed.</param>
		public ConfigHomeEventArgs(ConfigHomeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}   
	
		///<summary>
		/// Returns the enum of the column that is updating.
		///</summary>
		public ConfigHomeColumn Column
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
