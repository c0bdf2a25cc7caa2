/*
 * Contract for the commonly used department service. It offers generic long-keyed entity
 * operations from IBaseEntityService plus six operations to add, reorder, delete and read a user's
 * departments, each marked with TransactionType.Required.
 */
using System;
using GTP.Runtime.Biz.Service;
using GTP.Runtime.Metadata.Common;
using GTP.Runtime.Biz.Query;
using GTP.Runtime.Core.Loaders;

namespace GTP.Org.CommonlyUsedDept.Services
{
	using GTP.Org.CommonlyUsedDept.Entities;
	/// <summary>
	/// 功能描述  常用部门CommonlyUsedDept业务类 时间:2012-3-31
	/// </summary>
	[Generated]
	[Version("1.0.0.0")]
	[Business("GTP.Org.CommonlyUsedDept.CommonlyUsedDept", MetadataRuntimeType.INF)]
	public interface ICommonlyUsedDeptService : IBaseEntityService<long, CommonlyUsedDept>
	{
						/// <summary>
						/// A sortNo of zero or less lets the implementation place the new record at
						/// the end.
						/// </summary>
						[Generated]
		[Transaction(TransactionType.Required)]
		int AddDailyDep(long userId, string appId, long depId, long sortNo, long platForm);
								[Generated]
		[Transaction(TransactionType.Required)]
		int ModDailyDep(long recId, long sortNo);
								[Generated]
		[Transaction(TransactionType.Required)]
		int DelDailyDep(long recId);
								[Generated]
		[Transaction(TransactionType.Required)]
		string GetDailyDepInfo(long userId, string appId);
								[Generated]
		[Transaction(TransactionType.Required)]
		CommonlyUsedDept[] GetDailyDepts(long usrId);
								/// <summary>
								/// Looks up by department key alone and throws when no row exists.
								/// </summary>
								[Generated]
		[Transaction(TransactionType.Required)]
		long GetUsedDeptSortNo(long depId);
					}
}
