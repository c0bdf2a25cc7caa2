// Stand-in for the host runtime (GTP.Runtime): the query objects that select an entity's rows.
using System;
using System.Collections.Generic;
using GTP.Runtime.DataObject.Entity;

namespace GTP.Runtime.Biz.Query
{
	/// <summary>
	/// A condition on a row's values.
	/// </summary>
	public class Filter
	{
		private readonly Func<BaseEntity, bool> test;

		private Filter(Func<BaseEntity, bool> test)
		{
			this.test = test;
		}

		/// <summary>
		/// The value of the property is equal to the given one.
		/// </summary>
		public static Filter Equal(string name, object value)
		{
			return new Filter(row => Equals(row.Get(name), value));
		}

		/// <summary>
		/// Both conditions hold.
		/// </summary>
		public static Filter operator &(Filter left, Filter right)
		{
			return new Filter(row => left.Matches(row) && right.Matches(row));
		}

		internal bool Matches(BaseEntity row)
		{
			return test(row);
		}
	}

	/// <summary>
	/// Which rows to read, and in what order.
	/// </summary>
	public class Criteria
	{
		internal Filter filter;
		internal readonly List<string> sortsAsc = new List<string>();

		public Criteria SetFilter(Filter filter)
		{
			this.filter = filter;
			return this;
		}

		public Criteria AddSortsAsc(string name)
		{
			sortsAsc.Add(name);
			return this;
		}
	}

	/// <summary>
	/// The row with a given key.
	/// </summary>
	public class KeyCriteria<K>
	{
		public KeyCriteria(K key)
		{
			Key = key;
		}

		internal K Key { get; private set; }
	}
}
