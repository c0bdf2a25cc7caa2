/*
 * Stores and orders a user's commonly used departments, and keeps a change counter for each user
 * and application in step with them. Add, modify and delete each write the CommonlyUsedDept row
 * first. They then call UpdateUsedDeptChange, which bumps or creates the matching
 * CommonlyUsedDeptChange row through the change service taken from ServiceFactory. The read
 * methods return records sorted by SortNo ascending, either as an XML string or as an array.
 */
using System;
using System.Security;
using System.Text;
using System.Collections.Generic;
using GTP.Runtime.Biz.Query;
using GTP.Runtime.Core.Loaders;
using GTP.Runtime.Biz.Service;
using System.Linq;
using GTP.Runtime.DataObject.Entity;

namespace GTP.Org.CommonlyUsedDept.Services
{
	using GTP.Org.CommonlyUsedDept.Entities;
	/// <summary>
	/// 功能描述  常用部门CommonlyUsedDept业务类 时间:2012-3-31
	/// </summary>
	[Business("GTP.Org.CommonlyUsedDept.CommonlyUsedDept", MetadataRuntimeType.MGD)]
	public class CommonlyUsedDeptService : AbstractCommonlyUsedDeptService
	{
		
		/// <summary>
		/// CommonlyUsedDept业务类的构造器
		/// </summary>
		protected CommonlyUsedDeptService() : base("GTP.Org.CommonlyUsedDept.CommonlyUsedDept"){} 

		/// <summary>
		/// CommonlyUsedDept业务类的构造器
		/// </summary>
		/// <param name="entityName">业务实体名字</param>
		protected CommonlyUsedDeptService(string entityName) : base(entityName){} 

					/// <summary>
			/// 方法描述:	GetSortNo获取排序编号
			/// <para>时间:2012-3-31</para>
			/// </summary>				
			/// <param name="depId">传入部门Id</param>
			/// <returns></returns>
			[Generated]
						protected override long GetUsedDeptSortNo(long depId)
			{
				// Filters on DepId alone, so when several users list the same department, the
				// first row the query returns supplies the sort number.
				CommonlyUsedDept dep = GetEntityList(new Criteria().SetFilter(Filter.Equal(CommonlyUsedDept.P_DepId, depId))).FirstOrDefault();
				if (dep == null)
				{
					// A department with no stored row raises an exception instead of returning a
					// default value.
					throw new Exception("部门Id不存在！");
				}
				return dep.SortNo;
			}
					/// <summary>
			/// 方法描述:	addDailyDep添加常用部门
			/// <para>时间:2012-3-31</para>
			/// </summary>				
			/// <param name="userId">用户Id</param>
			/// <param name="appId">应用标记</param>
			/// <param name="depId">部门Id</param>
			/// <param name="sortNo">排序编号</param>
			/// <param name="platForm">平台Id</param>
			/// <returns></returns>
			[Generated]
						protected override int AddDailyDep(long userId, string appId, long depId, long sortNo, long platForm)
			{
				CommonlyUsedDept dep = new CommonlyUsedDept();
				// A zero or negative sortNo means the record goes at the end. It becomes the count
				// of all stored rows, not just this user's, plus one; with 4 rows in total, the
				// new record gets 5.
				if (sortNo <= 0)
				{
					IList<CommonlyUsedDept> list = GetEntityList(new Criteria());
					sortNo = list.Count+1;
				}
				if (string.IsNullOrEmpty(userId.ToString()))
				{ 
					throw new Exception("用户ID不能为空！");
				}
				if (string.IsNullOrEmpty(appId))
				{
					throw new Exception("应用ID不能为空！");
				}
				if (string.IsNullOrEmpty(depId.ToString()))
				{
					throw new Exception("部门ID不能为空！");
				}
				if (string.IsNullOrEmpty(sortNo.ToString()))
				{
					throw new Exception("排序编号ID不能为空！");
				}
				if (string.IsNullOrEmpty(platForm.ToString()))
				{
					throw new Exception("平台ID不能为空！");
				}
				
					dep.UserId = userId;
					dep.AppId = appId;
					dep.DepId = depId;
					dep.SortNo = sortNo;
					dep.PlatForm = platForm;
					long recId = InsertEntity(dep);
					// The counter is bumped only after the insert returns, using the UserId and
					// AppId just set on dep.
					UpdateUsedDeptChange(dep);
				
				// Convert.ToInt32 throws an OverflowException if the new key exceeds
				// Int32.MaxValue.
				return Convert.ToInt32(recId);
			}
					/// <summary>
			/// 方法描述:	modDailyDep修改常用部门内顺序
			/// <para>时间:2012-3-31</para>
			/// </summary>				
			/// <param name="recId">常用部门Id</param>
			/// <param name="sortNo">排序编号</param>
			/// <returns></returns>
			[Generated]
						protected override int ModDailyDep(long recId, long sortNo)
			{
				// Loads the existing record; only its SortNo is changed before it is written back.
				CommonlyUsedDept dep = GetEntity(new KeyCriteria<long>(recId));
				if (dep == null)
				{
					throw new Exception("部门记录Id不存在！");
				}
				if (string.IsNullOrEmpty(sortNo.ToString()))
				{
					throw new Exception("排序编号ID不能为空！");
				}
				dep.SortNo = sortNo;
				UpdateEntity(dep);
				UpdateUsedDeptChange(dep);
				// Returns 1 once both writes complete; a missing record throws before any write.
				return 1;
			}
					/// <summary>
			/// 方法描述:	delDailyDep 删除常用部门
			/// <para>时间:2012-3-31</para>
			/// </summary>				
			/// <param name="recId">常用部门Id</param>
			/// <returns></returns>
			[Generated]
						protected override int DelDailyDep(long recId)
			{
				// The record is read before the delete because UpdateUsedDeptChange needs its
				// UserId and AppId, which could not be read from the row once it is deleted.
				CommonlyUsedDept dep = GetEntity(new KeyCriteria<long>(recId));
				if (dep == null)
				{
					throw new Exception("部门记录Id不存在！");
				}
				int i = DeleteEntity(new KeyCriteria<long>(recId));
				UpdateUsedDeptChange(dep);
				return i;
			}
					/// <summary>
			/// 方法描述:	常用变动函数
			/// <para>时间:2012-3-31</para>
			/// </summary>				
			/// <param name="dep">常用部门</param>
			/// <returns></returns>
			public void UpdateUsedDeptChange(CommonlyUsedDept dep)
			{
				// Change rows are a different entity type, so they are reached through the change
				// service rather than through this service's own entity methods.
				ICommonlyUsedDeptChangeService service = ServiceFactory.GetService<ICommonlyUsedDeptChangeService>();
				CommonlyUsedDeptChange deptChange = new CommonlyUsedDeptChange();
				IList<CommonlyUsedDeptChange> lst = service.GetEntityList(new Criteria().SetFilter(Filter.Equal(CommonlyUsedDeptChange.P_UserId, dep.UserId) & Filter.Equal(CommonlyUsedDeptChange.P_AppId, dep.AppId)));
				// Counter rule for each user and application: the first change inserts a row with
				// ChgId 0, and each later change writes the first match's ChgId plus one, so 3
				// becomes 4.
				if (lst.Count > 0)
				{
					deptChange.ChgId = Convert.ToInt32(lst[0].ChgId) + 1;
					deptChange.AppId = dep.AppId;
					deptChange.UserId = dep.UserId;
					// Copying the existing row's ID is what points UpdateEntity at that row.
					deptChange.ID = lst[0].ID;
					service.UpdateEntity(deptChange);
				}
				else
				{
					deptChange.UserId = dep.UserId;
					deptChange.ChgId = 0;
					deptChange.AppId = dep.AppId;
					service.InsertEntity(deptChange);
				}

				
			}
					/// <summary>
			/// 方法描述:	getDailyDepInfo获取常用信息
			/// <para>时间:2012-3-31</para>
			/// </summary>				
			/// <param name="userId">用户Id</param>
			/// <param name="appId">应用标记</param>
			/// <returns></returns>
			[Generated]
						protected override string GetDailyDepInfo(long userId, string appId)
			{
				StringBuilder depInfo = new StringBuilder();
				// Rows are filtered by both user and application and sorted by SortNo ascending,
				// so the XML lists departments in display order.
				IList<CommonlyUsedDept> lst = GetEntityList(new Criteria().SetFilter(Filter.Equal(CommonlyUsedDept.P_UserId, userId) & Filter.Equal(CommonlyUsedDept.P_AppId, appId)).AddSortsAsc(CommonlyUsedDept.P_SortNo));
				if (lst.Count > 0)
				{
					depInfo.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
					// appId is escaped because it is the only string value written into the
					// markup.
					depInfo.Append("<DINFO AppID=\""+SecurityElement.Escape(appId)+"\">");
					foreach (CommonlyUsedDept item in lst)
					{

						depInfo.AppendFormat("<DEP ID=\"" + item.RecId		
							+ "\" DepID=\"" + item.DepId + "\" PlatForm =\""+item.PlatForm
							+ "\" SortNo=\"" + item.SortNo + "\" >"
							+ "</DEP>");
					}
					depInfo.Append("</DINFO >");
				}
				
				return depInfo.ToString();
			}
					/// <summary>
			/// 方法描述:	getDailyDepInfo获取常用信息
			/// <para>时间:2012-3-31</para>
			/// </summary>				
			/// <param name="usrId">用户Id</param>
			/// <returns></returns>
						protected override CommonlyUsedDept[] GetDailyDepts(long usrId)
			{
				// Filters on user only, so rows from every application are returned, ordered by
				// SortNo ascending.
				IList<CommonlyUsedDept> depInfoList = GetEntityList(new Criteria().SetFilter(Filter.Equal(CommonlyUsedDept.P_UserId, usrId)).AddSortsAsc(CommonlyUsedDept.P_SortNo));
				return depInfoList.ToArray();
			}
			}
}
