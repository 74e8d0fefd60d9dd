using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    ///禁通过销售字段权限设置的  用户权限类。
    /// </summary>
    [Serializable]
    [DataContract]
    public class SysCtrlFldAuth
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
        /// 是否限制显示。否的话，就看不到该字段，所有人都只读。
        /// </summary>
        [DataMember]
        public bool bIsHidden { get; set; }
        /// <summary>
        /// 限制条件
        /// </summary>
        [DataMember]
        public string cCondition { get; set; }

    }
}
