/*
 * One deep load or deep save through an entity graph: the child types it was asked for, the
 * relations it already loaded (so that a graph with cycles ends), and SkipChildren, which a
 * provider sets while it loads a parent so that the parent's children are not loaded again.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using AlreDor.Entities;
#endregion

namespace AlreDor.Data
{
	/// <summary>
	/// The state of one deep load or deep save.
	/// </summary>
	public class DeepSession
	{
		private readonly Type[] _childTypes;
		private readonly HashSet<string> _loaded = new HashSet<string>();

		/// <summary>
		/// Initializes a new instance of the <see cref="DeepSession"/> class.
		/// </summary>
		/// <param name="childTypes">The related types the deep load or save was asked for.</param>
		public DeepSession(params Type[] childTypes)
		{
			_childTypes = childTypes ?? Type.EmptyTypes;
		}

		/// <summary>
		/// Gets or sets a value indicating whether child collections are skipped.
		/// </summary>
		public bool SkipChildren { get; set; }

		/// <summary>
		/// Returns whether the related type is among the child types asked for; a child collection is asked for
		/// by its entity type or by its list type, TList&lt;Type&gt;.
		/// </summary>
		internal bool IsAsked(string typeName, bool isCollection)
		{
			foreach (Type type in _childTypes)
			{
				if (type.Name == typeName || isCollection && type.IsGenericType
					&& type.GetGenericTypeDefinition() == typeof(TList<>) && type.GetGenericArguments()[0].Name == typeName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Records that a relation is loaded; returns false when it was loaded already.
		/// </summary>
		internal bool MarkLoaded(string relation)
		{
			return _loaded.Add(relation);
		}
	}
}
