// Stand-in for the host runtime (GTP.Runtime): the entity base, which holds a business object's values by property name.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GTP.Runtime.DataObject.Entity
{
	/// <summary>
	/// A business object: its type name and its values by property name.
	/// </summary>
	[Serializable]
	public class BaseEntity
	{
		private Dictionary<string, object> values = new Dictionary<string, object>();
		private readonly string typeName;

		public BaseEntity(string typeName)
		{
			this.typeName = typeName;
		}

		protected BaseEntity(SerializationInfo info, StreamingContext context)
		{
			foreach (SerializationEntry entry in info)
			{
				values[entry.Name] = entry.Value;
			}
		}

		public string TypeName { get { return typeName; } }

		public string GetTypeName()
		{
			return typeName;
		}

		internal object Get(string name)
		{
			object value;
			values.TryGetValue(name, out value);
			return value;
		}

		internal void Set(string name, object value)
		{
			values[name] = value;
		}

		/// <summary>
		/// A copy with values of its own, as a row read from a table.
		/// </summary>
		internal BaseEntity Copy()
		{
			BaseEntity copy = (BaseEntity)MemberwiseClone();
			copy.values = new Dictionary<string, object>(values);
			return copy;
		}
	}

	/// <summary>
	/// The key of an entity whose key is a single long.
	/// </summary>
	public class LongKey
	{
		public LongKey(string typeName)
		{
			TypeName = typeName;
		}

		public string TypeName { get; private set; }

		public long Value { get; set; }
	}
}

namespace GTP.Runtime.DataObject.Extensions
{
	using GTP.Runtime.DataObject.Entity;

	/// <summary>
	/// Typed access to an entity's values; an unset value reads 0 or null.
	/// </summary>
	public static class BaseEntityExtensions
	{
		public static long GetLong(this BaseEntity entity, string name)
		{
			object value = entity.Get(name);
			return value == null ? 0 : (long)value;
		}

		public static void SetLong(this BaseEntity entity, string name, long value)
		{
			entity.Set(name, value);
		}

		public static string GetString(this BaseEntity entity, string name)
		{
			return (string)entity.Get(name);
		}

		public static void SetString(this BaseEntity entity, string name, string value)
		{
			entity.Set(name, value);
		}
	}
}
