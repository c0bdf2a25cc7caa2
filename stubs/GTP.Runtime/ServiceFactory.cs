// Stand-in for the host runtime (GTP.Runtime): hands out the one instance of each service, as the host's loader does.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GTP.Runtime.Core.Loaders
{
	/// <summary>
	/// Creates each service once, from the non-abstract class in the interface's assembly that implements it, and hands it out again.
	/// </summary>
	public static class ServiceFactory
	{
		private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public static T GetService<T>()
		{
			object service;
			if (!services.TryGetValue(typeof(T), out service))
			{
				Type type = typeof(T).Assembly.GetTypes().Single(candidate => candidate.IsClass && !candidate.IsAbstract && typeof(T).IsAssignableFrom(candidate));
				service = Activator.CreateInstance(type, true);
				services[typeof(T)] = service;
			}
			return (T)service;
		}
	}
}
