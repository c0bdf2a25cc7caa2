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
    /// 功能描述  常用部门变动历史CommonlyUsedDeptChange实体类 时间:2012-3-31 
    /// </summary>
    [Serializable]
	[Generated]
    [Version("1.0.0.0")]
    [Business("GTP.Org.CommonlyUsedDept.CommonlyUsedDeptChange", MetadataRuntimeType.GEN)]
    public  class CommonlyUsedDeptChange : BaseEntity
    {
									/// <summary>
				/// 记录id 属性名常量
				/// </summary>
				public const string P_ID = "ID";
								/// <summary>
				/// 变动函序号 属性名常量
				/// </summary>
				public const string P_ChgId = "ChgId";
								/// <summary>
				/// 应用标记 属性名常量
				/// </summary>
				public const string P_AppId = "AppId";
								/// <summary>
				/// 用户Id 属性名常量
				/// </summary>
				public const string P_UserId = "UserId";
				
		/// <summary>
		/// 业务元数据名常量
		/// </summary>
		public const string METADATA_NAME = "GTP.Org.CommonlyUsedDept.CommonlyUsedDeptChange";
		
		/// <summary>
		/// CommonlyUsedDeptChange构造器
		/// </summary>
		/// <param name="typeName"> type name</param>
        public CommonlyUsedDeptChange(string typeName) : base(typeName) {}
		
		/// <summary>
		/// CommonlyUsedDeptChange构造器
		/// </summary>
        public CommonlyUsedDeptChange() : base("GTP.Org.CommonlyUsedDept.CommonlyUsedDeptChange"){}

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonlyUsedDeptChange"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected CommonlyUsedDeptChange(SerializationInfo info, StreamingContext context) : base(info, context) { }

	    /// <summary>
        /// 获得单一主键
        /// </summary>
        public LongKey EntityKey { get { return new LongKey(TypeName) {Value = ID}; } }     
														/// <summary>
				/// 记录id 
				/// </summary>				
						public long ID
				{
					// ID is the key of the change row. UpdateUsedDeptChange copies it from the
					// existing row, so the update overwrites that row instead of adding a new one.
					get { return this.GetLong(P_ID); }
					set { this.SetLong(P_ID, value); } 
				}
											/// <summary>
				/// 变动函序号 
				/// </summary>				
						public long ChgId
				{
					// ChgId is a counter. It is 0 on the first change for a user and app, then
					// goes up by one on each later add, edit or delete, e.g. 0, 1, 2.
					get { return this.GetLong(P_ChgId); }
					set { this.SetLong(P_ChgId, value); } 
				}
											/// <summary>
				/// 应用标记 
				/// </summary>				
						public string AppId
				{
					// UserId and AppId together pick the row. UpdateUsedDeptChange reads only the
					// first match, so it expects one row per pair.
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
											}
}
