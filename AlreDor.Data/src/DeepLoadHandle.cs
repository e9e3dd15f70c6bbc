/*
 * The deep load of a list of related entities, which a provider's DeepLoad queues and runs
 * after it loaded the entity's own relations.
 */
using System;
using AlreDor.Entities;

namespace AlreDor.Data
{
	/// <summary>
	/// Deep loads a list of entities.
	/// </summary>
	public delegate void DeepLoadHandle<T>(TransactionManager transactionManager, TList<T> entities, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList) where T : IEntity;
}
