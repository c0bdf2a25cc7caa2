using System;
using System.Runtime.Serialization;
using GTP.Runtime.Biz.Query;
using GTP.Runtime.Core.Loaders;
using GTP.Runtime.DataObject.Entity;
using GTP.Runtime.DataObject.Extensions;
using GTP.Runtime.Metadata.Common;

namespace GTP.Org.CommonlyUsedDept.Entities
{
    /// <summary>
    /// 功能描述  常用部门CommonlyUsedDept实体类 时间:2012-5-17 
    /// </summary>
    [Serializable]
    [Version("1.0.0.0")]
    [Business("GTP.Org.CommonlyUsedDept.CommonlyUsedDept", MetadataRuntimeType.GEN)]
	[Generated]
    public  class CommonlyUsedDept : BaseEntity
    {
									/// <summary>
				/// 记录Id 属性名常量
				/// </summary>
				public const string P_RecId = "RecId";
								/// <summary>
				/// 部门Id 属性名常量
				/// </summary>
				public const string P_DepId = "DepId";
								/// <summary>
				/// 排序编号 属性名常量
				/// </summary>
				public const string P_SortNo = "SortNo";
								/// <summary>
				/// 应用标记 属性名常量
				/// </summary>
				public const string P_AppId = "AppId";
								/// <summary>
				/// 用户Id 属性名常量
				/// </summary>
				public const string P_UserId = "UserId";
								/// <summary>
				/// 平台Id 属性名常量
				/// </summary>
				public const string P_PlatForm = "PlatForm";
				
		/// <summary>
		/// 业务元数据名常量
		/// </summary>
		public const string METADATA_NAME = "GTP.Org.CommonlyUsedDept.CommonlyUsedDept";
		
		/// <summary>
		/// CommonlyUsedDept构造器
		/// </summary>
		/// <param name="typeName"> type name</param>
        public CommonlyUsedDept(string typeName) : base(typeName) {}
		
		/// <summary>
		/// CommonlyUsedDept构造器
		/// </summary>
        public CommonlyUsedDept() : base("GTP.Org.CommonlyUsedDept.CommonlyUsedDept"){}

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonlyUsedDept"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected CommonlyUsedDept(SerializationInfo info, StreamingContext context) : base(info, context) { }

	    /// <summary>
        /// 获得单一主键
        /// </summary>
        public LongKey EntityKey { get { return new LongKey(GetTypeName()) {Value = RecId}; } }     
														/// <summary>
				/// 记录Id 
				/// </summary>				
						public long RecId
				{
					// Values are kept in the base entity's property store under the P_ names, so
					// each constant must match the property name in the business metadata.
					// Renaming one breaks both reads and writes.
					get { return this.GetLong(P_RecId); }
					set { this.SetLong(P_RecId, value); } 
				}
											/// <summary>
				/// 部门Id 
				/// </summary>				
						public long DepId
				{
					// DepId is not unique per row, because several users can hold the same
					// department. GetUsedDeptSortNo takes the first row that matches.
					get { return this.GetLong(P_DepId); }
					set { this.SetLong(P_DepId, value); } 
				}
											/// <summary>
				/// 排序编号 
				/// </summary>				
						public long SortNo
				{
					// Ascending SortNo sets the order in GetDailyDepInfo and GetDailyDepts.
					// AddDailyDep fills it in when the caller passes zero or less.
					get { return this.GetLong(P_SortNo); }
					set { this.SetLong(P_SortNo, value); } 
				}
											/// <summary>
				/// 应用标记 
				/// </summary>				
						public string AppId
				{
					// AppId together with UserId picks the CommonlyUsedDeptChange row whose
					// counter moves on every add, edit or delete.
					get { return this.GetString(P_AppId); }
					set { this.SetString(P_AppId, value); } 
				}
											/// <summary>
				/// 用户Id 
				/// </summary>				
						public long UserId
				{
					get { return this.GetLong(P_UserId); }
					set { this.SetLong(P_UserId, value); } 
				}
											/// <summary>
				/// 平台Id 
				/// </summary>				
						public long PlatForm
				{
					// PlatForm is stored and echoed back by GetDailyDepInfo, but no service method
					// filters on it.
					get { return this.GetLong(P_PlatForm); }
					set { this.SetLong(P_PlatForm, value); } 
				}
											}
}
