/*
 * Abstract base for the change-history service. It gets generic long-keyed entity storage from
 * BaseEntityService and meets ICommonlyUsedDeptChangeService by passing the interface call to a
 * protected abstract method that a derived class supplies.
 */
using System;
using GTP.Runtime.Biz.Service;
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
	public abstract class AbstractCommonlyUsedDeptChangeService: BaseEntityService<long, CommonlyUsedDeptChange>, ICommonlyUsedDeptChangeService
	{
		
		/// <summary>
		/// 业务元数据名常量
		/// </summary>
		protected const string METADATA_NAME = "GTP.Org.CommonlyUsedDept.CommonlyUsedDeptChange";
		
		/// <summary>
		/// CommonlyUsedDeptChange业务类的构造器
		/// </summary>
		/// <param name="entityName">业务实体名字</param>
		protected AbstractCommonlyUsedDeptChangeService(string entityName) : base(entityName){} 
							/// <summary>
							/// Explicit interface implementation, so only callers that hold
							/// ICommonlyUsedDeptChangeService reach it. It adds no logic of its
							/// own.
							/// </summary>
							[Generated]
		string ICommonlyUsedDeptChangeService.GetGroupChg (long userId , string appId)
		{
		// Calls the derived override, which builds and returns the XML text.
		string retVal = this.GetGroupChg( userId ,appId );
		return retVal;
		}
					

		/// <summary>
		/// 该方法的自动生成实现见派生类<see cref="CommonlyUsedDeptChangeService"/>
		/// </summary>
		/// <param name="userId">转入的参数UserId</param>
		/// <param name="appId">转入的参数AppId</param>
		/// <returns>返回参数string</returns>
		[Generated]
		protected abstract string GetGroupChg(long userId, string appId);		
								
	}
}
