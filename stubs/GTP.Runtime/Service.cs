// Stand-in for the host runtime (GTP.Runtime): the entity services, which keep an entity's rows in memory as a database table would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GTP.Runtime.Biz.Query;
using GTP.Runtime.DataObject.Entity;

namespace GTP.Runtime.Biz.Service
{
	/// <summary>
	/// Reads and writes the rows of one entity.
	/// </summary>
	public interface IBaseEntityService<K, T>
	{
		IList<T> GetEntityList(Criteria criteria);

		K InsertEntity(T entity);

		int UpdateEntity(T entity);
	}

	/// <summary>
	/// Keeps the rows of one entity in memory. The key is the entity's first P_ property; rows are stored and handed out as copies.
	/// </summary>
	public class BaseEntityService<K, T> : IBaseEntityService<K, T> where T : BaseEntity
	{
		private static readonly string keyName = (string)typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
			.First(field => field.IsLiteral && field.Name.StartsWith("P_")).GetRawConstantValue();
		private readonly List<T> rows = new List<T>();
		private long lastKey;

		public BaseEntityService(string entityName) {}

		public IList<T> GetEntityList(Criteria criteria)
		{
			IOrderedEnumerable<T> found = rows.Where(row => criteria.filter == null || criteria.filter.Matches(row)).OrderBy(row => 0);
			foreach (string name in criteria.sortsAsc)
			{
				found = found.ThenBy(row => row.Get(name));
			}
			return found.Select(row => (T)row.Copy()).ToList();
		}

		public T GetEntity(KeyCriteria<K> key)
		{
			T row = rows.FirstOrDefault(candidate => Equals(candidate.Get(keyName), key.Key));
			return row == null ? null : (T)row.Copy();
		}

		public K InsertEntity(T entity)
		{
			entity.Set(keyName, ++lastKey);
			rows.Add((T)entity.Copy());
			return (K)(object)lastKey;
		}

		public int UpdateEntity(T entity)
		{
			int index = rows.FindIndex(row => Equals(row.Get(keyName), entity.Get(keyName)));
			if (index < 0)
			{
				return 0;
			}
			rows[index] = (T)entity.Copy();
			return 1;
		}

		public int DeleteEntity(KeyCriteria<K> key)
		{
			return rows.RemoveAll(row => Equals(row.Get(keyName), key.Key));
		}
	}
}
