/*
 * Builds an XML report of the stored CommonlyUsedDeptChange counters for one user and application.
 * Rows are read through the inherited GetEntityList. An empty string is returned when no row
 * matches; otherwise the result is an XML document with one DEP element per row.
 */
using System.Security;
using System.Text;
using System.Collections.Generic;
using GTP.Runtime.Biz.Query;
using GTP.Org.CommonlyUsedDept.Entities;
using GTP.Runtime.Core.Loaders;

namespace GTP.Org.CommonlyUsedDept.Services
{
	/// <summary>
	/// 功能描述  常用部门变动历史CommonlyUsedDeptChange业务类 时间:2012-3-31
	/// </summary>
	[Business("GTP.Org.CommonlyUsedDept.CommonlyUsedDeptChange", MetadataRuntimeType.MGD)]
	public class CommonlyUsedDeptChangeService : AbstractCommonlyUsedDeptChangeService
	{
		
		/// <summary>
		/// CommonlyUsedDeptChange业务类的构造器
		/// </summary>
		public CommonlyUsedDeptChangeService() : base("GTP.Org.CommonlyUsedDept.CommonlyUsedDeptChange"){} 

		/// <summary>
		/// CommonlyUsedDeptChange业务类的构造器
		/// </summary>
		/// <param name="entityName">业务实体名字</param>
		protected CommonlyUsedDeptChangeService(string entityName) : base(entityName){} 

					/// <summary>
			/// 方法描述:	获取组变动情况GetGroupChg
			/// <para>时间:2012-3-31</para>
			/// </summary>				
			/// <param name="userId">用户Id</param>
			/// <param name="appId">应用标记</param>
			/// <returns></returns>
			[Generated]
						protected override string GetGroupChg(long userId, string appId)
			{
				StringBuilder groupchg = new StringBuilder();
				// Both filters must match, so rows of other applications for the same user are
				// left out.
				IList<CommonlyUsedDeptChange> lst = GetEntityList(new Criteria().SetFilter(Filter.Equal(CommonlyUsedDeptChange.P_UserId, userId) & Filter.Equal(CommonlyUsedDeptChange.P_AppId, appId)));
				// With no matching rows nothing is appended, so callers get an empty string rather
				// than an empty DINFO element.
				if (lst.Count > 0)
				{
					groupchg.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
					groupchg.Append("<DINFO>");
					foreach (CommonlyUsedDeptChange item in lst)
					{
						// AppId is the only string value here and can hold markup characters, so
						// it alone goes through SecurityElement.Escape; UserId and ChgId are
						// numbers.
						groupchg.Append("<DEP UserID=\"" + item.UserId + "\" AppID=\"" + SecurityElement.Escape(item.AppId) + "\" chg=\"" + item.ChgId + "\"/>");
					}
					groupchg.Append("</DINFO>");
				}
				
				return groupchg.ToString();
			}
			}
}
