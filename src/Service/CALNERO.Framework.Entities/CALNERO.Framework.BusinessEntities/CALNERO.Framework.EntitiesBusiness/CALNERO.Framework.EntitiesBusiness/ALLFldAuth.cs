using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    ///禁通过销售字段权限设置的  用户对应权限类。
    /// </summary> 
  
		[Serializable]
		[DataContract] 
     public class ALLFldAuth{
		/// <summary>
        /// 权限集合
        /// </summary>
        [DataMember]
        public List<SysCtrlFldAuth> ListSysCtrlFldAuth { get; set; }

		/// <summary>
        /// 权限集合
        /// </summary>
        [DataMember]
        public List<SysUserFldAuth> ListSysUserFldAuth { get; set; }
		
    }
}
