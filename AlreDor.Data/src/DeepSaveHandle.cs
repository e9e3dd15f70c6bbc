/*
 * The deep save of a list of related entities, which a provider's DeepSave queues and runs
 * after it saved the entity itself.
 */
using System;
using AlreDor.Entities;

namespace AlreDor.Data
{
	/// <summary>
	/// Deep saves a list of entities.
	/// </summary>
	public delegate bool DeepSaveHandle<T>(TransactionManager transactionManager, TList<T> entities, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList) where T : IEntity;
}
