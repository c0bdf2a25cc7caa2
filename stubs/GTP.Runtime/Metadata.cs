// Stand-in for the host runtime (GTP.Runtime): the metadata attributes that the module's files carry.
// The host reads them when it loads a service; this stand-in only declares them and runs no transactions.
using System;

namespace GTP.Runtime.Core.Loaders
{
	/// <summary>
	/// What a business type was made from: generated, managed (hand-written) or an interface.
	/// </summary>
	public enum MetadataRuntimeType { GEN, MGD, INF }

	/// <summary>
	/// Marks generated code.
	/// </summary>
	public class GeneratedAttribute : Attribute {}

	/// <summary>
	/// The version of a business type.
	/// </summary>
	public class VersionAttribute : Attribute
	{
		public VersionAttribute(string version) {}
	}

	/// <summary>
	/// The business metadata name of a type.
	/// </summary>
	public class BusinessAttribute : Attribute
	{
		public BusinessAttribute(string name, MetadataRuntimeType runtimeType) {}
	}
}

namespace GTP.Runtime.Metadata.Common
{
	/// <summary>
	/// How a service call takes part in a transaction.
	/// </summary>
	public enum TransactionType { Required }

	/// <summary>
	/// The transaction a service call runs in.
	/// </summary>
	public class TransactionAttribute : Attribute
	{
		public TransactionAttribute(TransactionType type) {}
	}
}
