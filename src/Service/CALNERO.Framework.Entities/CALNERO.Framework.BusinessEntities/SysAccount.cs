using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class SYSAccount
    {
        /// <summary>
        /// 账套号
        /// </summary>
        [DataMember]
        public string cAccID { get; set; }

        /// <summary>
        /// 账套名称
        /// </summary>
        [DataMember]
        public string cAccName { get; set; }

        /// <summary>
        /// 账套路径
        /// </summary>
        [DataMember]
        public string cAccPath { get; set; }

        /// <summary>
        /// 单位全称
        /// </summary>
        [DataMember]
        public string cUnitName { get; set; }

        /// <summary>
        /// 单位简称
        /// </summary>
        [DataMember]
        public string cUnitNameAbb { get; set; }

        /// <summary>
        /// 单位网址
        /// </summary>
        [DataMember]
        public string cWeb { get; set; }

        /// <summary>
        /// 法人
        /// </summary>
        [DataMember]
        public string cLP { get; set; }

        /// <summary>
        /// 纳税登记号
        /// </summary>
        [DataMember]
        public string cTaxNo { get; set; }

        /// <summary>
        /// 单位地址
        /// </summary>
        [DataMember]
        public string cAddress { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        [DataMember]
        public string cZap { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        public string cPhone { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        [DataMember]
        public string cFax { get; set; }

        /// <summary>
        /// 电子邮件
        /// </summary>
        [DataMember]
        public string cEMail { get; set; }

        /// <summary>
        /// 备用1
        /// </summary>
        [DataMember]
        public string cMemo1 { get; set; }

        /// <summary>
        /// 备用2
        /// </summary>
        [DataMember]
        public string cMemo2 { get; set; }

        /// <summary>
        /// 当前年
        /// </summary>
        [DataMember]
        public int iAccYear { get; set; }

        /// <summary>
        /// 当前月
        /// </summary>
        [DataMember]
        public int iAccMonth { get; set; }

        /// <summary>
        /// 本币币符
        /// </summary>
        [DataMember]
        public string cNatCurCode { get; set; }

        /// <summary>
        /// 本币币名
        /// </summary>
        [DataMember]
        public string cNatCurName { get; set; }

        /// <summary>
        /// 核算类型(企业/行政，事业)
        /// </summary>
        [DataMember]
        public string cUnitType { get; set; }

        /// <summary>
        /// 凭证是否要审核标志
        /// </summary>
        [DataMember]
        public bool bCheckProof { get; set; }

        /// <summary>
        /// 账套类型
        /// </summary>
        [DataMember]
        public string cAccType { get; set; }

        /// <summary>
        /// 主账套
        /// </summary>
        [DataMember]
        public string cMainAccID { get; set; }

        /// <summary>
        /// 合并报表账套
        /// </summary>
        [DataMember]
        public string cCopAccID { get; set; }

        /// <summary>
        /// 是否需要控制操作员的操作权限
        /// </summary>
        [DataMember]
        public bool bControlAuth { get; set; }

        /// <summary>
        /// 是否强制选行政单位
        /// </summary>
        [DataMember]
        public bool bSFQYXZXTDLSJ { get; set; }

    }
}
