#region Using Directives

using System;
using System.Data.Common;

using AlreDor.Data;
using AlreDor.Data.Bases;
using AlreDor.Entities;

#endregion Using Directives

namespace AlreDor.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="EntityViewProviderBaseCore"/> implementation.
	/// It currently extends the <see cref="EntityViewProviderBaseCore"/> class.
	///</summary>
	///<typeparam name="Entity"><see cref="AlreDor.Entities.View_DiaDiemView"/> view</typeparam>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class EntityViewProviderBase<Entity> : 
			EntityViewProviderBaseCore<Entity> where Entity : new()
	{
	} //End Class	
} // end namespace
