/*
 * Classifies system setting entries: parameters, enumeration, level and precision rules, record
 * permissions by user, inventory, customer and vendor, and control and data table template
 * permissions.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public enum SystemParaType
    { 
        
        /// <summary>
        /// Values are implicit, counting from 0 in declaration order, so inserting a member
        /// renumbers all later ones.
        /// </summary>
        [EnumMember]
        Parameter,  //系统参数

        [EnumMember]
        EnumRule, //枚举规则

        [EnumMember]
        EnumAuth, //枚举权限

        [EnumMember]
        LevelRule, //层次规则

        [EnumMember]
        PrecisionRule, //精度规则
        
        [EnumMember]
        RecAuthUser, //单据用户权限

        [EnumMember]
        RecAuthInv, //单据存货权限

        [EnumMember]
        RecAuthCus, //单据客户权限

        [EnumMember]
        RecAuthVen, //单据供应商权限

        [EnumMember]
        TemplateAuthCtrl, //控制表模板权限

        [EnumMember]
        TemplateAuthData,   //数据表模板权限

    }
}
