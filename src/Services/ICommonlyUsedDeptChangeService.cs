/*
 * Contract for the change-history service. It offers generic long-keyed entity operations from
 * IBaseEntityService plus GetGroupChg, which returns a user's change counters for an application
 * as an XML string.
 */
using System;
using GTP.Runtime.Biz.Service;
using GTP.Runtime.Metadata.Common;
using GTP.Runtime.Biz.Query;
using GTP.Org.CommonlyUsedDept.Entities;
using GTP.Runtime.Core.Loaders;

namespace GTP.Org.CommonlyUsedDept.Services
{
	/// <summary>
	/// 功能描述  常用部门变动历史CommonlyUsedDeptChange业务类 时间:2012-3-31
	/// </summary>
	[Generated]
	[Version("1.0.0.0")]
	[Business("GTP.Org.CommonlyUsedDept.CommonlyUsedDeptChange", MetadataRuntimeType.INF)]
	public interface ICommonlyUsedDeptChangeService : IBaseEntityService<long, CommonlyUsedDeptChange>
	{
						[Generated]
		[Transaction(TransactionType.Required)]
		string GetGroupChg(long userId, string appId);
					}
}
