/*
 * The command a provider is about to run or has run, with the name of the provider method and
 * the entity or list it reads or writes.
 */
#region Using Directives
using System;
using System.Data.Common;
#endregion

namespace AlreDor.Data
{
	/// <summary>
	/// The event data of a provider's DataRequesting and DataRequested events.
	/// </summary>
	public class CommandEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CommandEventArgs"/> class.
		/// </summary>
		public CommandEventArgs(DbCommand command, string commandName)
			: this(command, commandName, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandEventArgs"/> class.
		/// </summary>
		/// <param name="command">The command.</param>
		/// <param name="commandName">The name of the provider method.</param>
		/// <param name="source">The entity or list the command reads or writes.</param>
		public CommandEventArgs(DbCommand command, string commandName, object source)
		{
			Command = command;
			CommandName = commandName;
			Source = source;
		}

		/// <summary>Gets the command.</summary>
		public DbCommand Command { get; private set; }

		/// <summary>Gets the name of the provider method.</summary>
		public string CommandName { get; private set; }

		/// <summary>Gets the entity or list the command reads or writes.</summary>
		public object Source { get; private set; }
	}
}
