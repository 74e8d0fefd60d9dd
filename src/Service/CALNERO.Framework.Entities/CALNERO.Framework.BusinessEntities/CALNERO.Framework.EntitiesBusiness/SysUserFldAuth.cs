using System;
using System.Runtime.Serialization;


namespace CALNERO.ServicesEntities
{
    /// <summary>
    ///禁通过销售字段权限设置的  用户权限类。
    /// </summary>
    [Serializable]
    [DataContract]
    public class SysUserFldAuth
    {
        /// <summary>
        /// 销售业务对象名称
        /// </summary>
        [DataMember]
        public string cBOName { get; set; }

        /// <summary>
        /// 表.业务字段英文名
        /// </summary>
        [DataMember]
        public string cFieldNameEx { get; set; }

        /// <summary>
        /// 权限类型
        /// </summary>
        [DataMember]
        public SharedUtilities.FldAuthType FldAuthType { get; set; }

        /// <summary>
        /// 过虑条件
        /// </summary>
        [DataMember]
        public string cFilterString { get; set; }


    }
}
