/*
 * The job every table's provider offers, run on two new rows a and b that differ in one string
 * column: insert both (the key comes back), get by key, get all, a page with a where clause and
 * an order (and the total), find by a where clause (AND and OR) and by a parameterized query,
 * update one and read the change back, delete it and see it gone. Row b stays for the caller's
 * checks of its indexes.
 */
using System;
using System.Collections;
using System.Linq;
using AlreDor.Data;
using AlreDor.Data.Bases;
using AlreDor.Entities;
using Xunit;

namespace AlreDor.Tests
{
	internal static class TableJob
	{
		/// <summary>A value no earlier run used.</summary>
		public static string Tag()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		public static void Run<TEntity, TKey, TColumn>(EntityProviderBase<TEntity, TKey> provider, ParameterizedSqlFilterBuilder<TColumn> query,
			TColumn column, Func<TEntity, object> value, TEntity a, TEntity b, Action<TEntity> change)
			where TEntity : class, IEntityId<TKey>
			where TKey : IEntityKey, new()
			where TColumn : struct
		{
			int count;
			string name = ColumnEnumAttribute.Get((Enum)(object)column).Name;
			string either = string.Format("{0} = '{1}' OR {0} = '{2}'", name, value(a), value(b));

			Assert.True(provider.Insert(null, a));
			Assert.True(provider.Insert(null, b));
			Assert.Equal(EntityState.Unchanged, a.EntityState);
			DictionaryEntry key = a.EntityId.ToDictionary().Cast<DictionaryEntry>().Single();
			Assert.NotEqual(key.Value, b.EntityId.ToDictionary()[key.Key]);

			Assert.Equal(a, provider.Get(null, a.EntityId, 0, int.MaxValue));
			TList<TEntity> all = provider.GetAll();
			Assert.Contains(a, all);
			Assert.Contains(b, all);

			TList<TEntity> page = provider.GetPaged(null, either, name + " DESC", 1, 1, out count);
			Assert.Equal(a, Assert.Single(page));
			Assert.Equal(2, count);

			string both = string.Format("{0} = '{1}' AND {2} = '{3}'", key.Key, key.Value, name, value(a));
			Assert.Equal(a, Assert.Single(provider.Find(null, both, 0, int.MaxValue, out count)));
			string orElse = string.Format("{0} = '{1}' OR {2} = '{3}'", key.Key, key.Value, name, value(b));
			Assert.Equal(2, provider.Find(null, orElse, 0, int.MaxValue, out count).Count);

			query.Append(column, value(b).ToString());
			Assert.Equal(b, Assert.Single(provider.Find(null, query, null, 0, int.MaxValue, out count)));
			Assert.Equal(1, count);

			change(a);
			Assert.True(provider.Update(null, a));
			Assert.Equal(a, provider.Get(null, a.EntityId, 0, int.MaxValue));

			Assert.True(provider.Delete(null, a.EntityId));
			Assert.Null(provider.Get(null, a.EntityId, 0, int.MaxValue));
		}
	}
}
