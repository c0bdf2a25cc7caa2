/*
 * Abstract base for the commonly used department service, which stores CommonlyUsedDept rows keyed
 * by long through BaseEntityService. Each of the six ICommonlyUsedDeptService members is
 * implemented explicitly. Each one passes its arguments unchanged to a protected abstract method
 * of the same name, so the real work lives in a derived class and outside callers reach it only
 * through the interface.
 */
using System;
using GTP.Runtime.Biz.Service;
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
	public abstract class AbstractCommonlyUsedDeptService: BaseEntityService<long, CommonlyUsedDept>, ICommonlyUsedDeptService
	{
		
		/// <summary>
		/// 业务元数据名常量
		/// </summary>
		protected const string METADATA_NAME = "GTP.Org.CommonlyUsedDept.CommonlyUsedDept";
		
		/// <summary>
		/// CommonlyUsedDept业务类的构造器
		/// </summary>
		/// <param name="entityName">业务实体名字</param>
		protected AbstractCommonlyUsedDeptService(string entityName) : base(entityName){} 
							/// <summary>
							/// Passes the add request on; the int returned is whatever the derived
							/// method returns, and no checks are added here.
							/// </summary>
							[Generated]
		int ICommonlyUsedDeptService.AddDailyDep (long userId , string appId , long depId , long sortNo , long platForm)
		{
		// The local only holds the result until it is returned; any exception from the override
		// reaches the caller as is.
		int retVal = this.AddDailyDep( userId ,appId ,depId ,sortNo ,platForm );
		return retVal;
		}
					
							/// <summary>
							/// Passes on a sort-number change for one record, which is identified
							/// by its record key.
							/// </summary>
							[Generated]
		int ICommonlyUsedDeptService.ModDailyDep (long recId , long sortNo)
		{
		int retVal = this.ModDailyDep( recId ,sortNo );
		return retVal;
		}
					
							/// <summary>
							/// Passes on a delete by record key; the count returned comes from the
							/// override.
							/// </summary>
							[Generated]
		int ICommonlyUsedDeptService.DelDailyDep (long recId)
		{
		int retVal = this.DelDailyDep( recId );
		return retVal;
		}
					
							/// <summary>
							/// Passes on the query for one user and application and returns the
							/// override's string unchanged.
							/// </summary>
							[Generated]
		string ICommonlyUsedDeptService.GetDailyDepInfo (long userId , string appId)
		{
		string retVal = this.GetDailyDepInfo( userId ,appId );
		return retVal;
		}
					
							/// <summary>
							/// The parameter is named usrId here and in the override; it is passed
							/// straight through.
							/// </summary>
							[Generated]
		CommonlyUsedDept[] ICommonlyUsedDeptService.GetDailyDepts (long usrId)
		{
		CommonlyUsedDept[] retVal = this.GetDailyDepts( usrId );
		return retVal;
		}
					
							/// <summary>
							/// Passes on a lookup by department key only; no user or application
							/// filter is added at this level.
							/// </summary>
							[Generated]
		long ICommonlyUsedDeptService.GetUsedDeptSortNo (long depId)
		{
		long retVal = this.GetUsedDeptSortNo( depId );
		return retVal;
		}
					

		/// <summary>
		/// 该方法的自动生成实现见派生类<see cref="CommonlyUsedDeptService"/>
		/// </summary>
		/// <param name="userId">转入的参数UserId</param>
		/// <param name="appId">转入的参数AppId</param>
		/// <param name="depId">转入的参数DepId</param>
		/// <param name="sortNo">转入的参数SortNo</param>
		/// <param name="platForm">转入的参数PlatForm</param>
		/// <returns>返回参数int</returns>
		[Generated]
		protected abstract int AddDailyDep(long userId, string appId, long depId, long sortNo, long platForm);		
			

		/// <summary>
		/// 该方法的自动生成实现见派生类<see cref="CommonlyUsedDeptService"/>
		/// </summary>
		/// <param name="recId">转入的参数RecId</param>
		/// <param name="sortNo">转入的参数SortNo</param>
		/// <returns>返回参数int</returns>
		[Generated]
		protected abstract int ModDailyDep(long recId, long sortNo);		
			

		/// <summary>
		/// 该方法的自动生成实现见派生类<see cref="CommonlyUsedDeptService"/>
		/// </summary>
		/// <param name="recId">转入的参数RecId</param>
		/// <returns>返回参数int</returns>
		[Generated]
		protected abstract int DelDailyDep(long recId);		
			

		/// <summary>
		/// 该方法的自动生成实现见派生类<see cref="CommonlyUsedDeptService"/>
		/// </summary>
		/// <param name="userId">转入的参数UserId</param>
		/// <param name="appId">转入的参数AppId</param>
		/// <returns>返回参数string</returns>
		[Generated]
		protected abstract string GetDailyDepInfo(long userId, string appId);		
			

		/// <summary>
		/// 该方法的自动生成实现见派生类<see cref="CommonlyUsedDeptService"/>
		/// </summary>
		/// <param name="usrId">转入的参数UsrId</param>
		/// <returns>返回参数CommonlyUsedDept[]</returns>
		[Generated]
		protected abstract CommonlyUsedDept[] GetDailyDepts(long usrId);		
			

		/// <summary>
		/// 该方法的自动生成实现见派生类<see cref="CommonlyUsedDeptService"/>
		/// </summary>
		/// <param name="depId">转入的参数DepId</param>
		/// <returns>返回参数long</returns>
		[Generated]
		protected abstract long GetUsedDeptSortNo(long depId);		
								
	}
}
