/*
 * Concrete entity type callers create; all data, events, editing and copying come from
 * NhomQuangCaoBase, and the constructor adds nothing.
 */
#region Using directives

using System;

using AlreDor.Entities;
using AlreDor.Entities.Validation;
#endregion

namespace AlreDor.Entities
{
	[Serializable]
	[CLSCompliant(true)]
	public class NhomQuangCao : NhomQuangCaoBase
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomQuangCao"/> class.
		/// </summary>
		public NhomQuangCao()
		{
		}
		#endregion
	
	} // End Class
} // End Namepspace
