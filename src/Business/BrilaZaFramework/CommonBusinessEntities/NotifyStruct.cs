using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 通知结构
    /// </summary>
    [Serializable]
    [DataContract]
    public class NotifyStruct
    {
        /// <summary>
        /// 通知标识码
        /// </summary>
        [DataMember]
        public string ID { get; set; }


        /// <summary>
        /// 业务关联ID
        /// </summary>
        [DataMember]
        public string BusinessID { get; set; }

        /// <summary>
        /// 通知类型(运营角色/操作角色)
        /// </summary>
        [DataMember]
        public string NotifyPersonType { get; set; }

        /// <summary>
        /// 多少天阔值判定
        /// </summary>
        [DataMember]
        public int Days { get; set; }

        /// <summary>
        /// 阚值判定
        /// </summary>
        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// 通知类型（红色、黄色...）
        /// </summary>
        [DataMember]
        public string NotifyType { get; set; }

        /// <summary>
        /// 通知消息
        /// </summary>
        [DataMember]
        public string NotifyMessage { get; set; }

        /// <summary>
        /// 是否已处理
        /// </summary>
        [DataMember]
        public bool IsDeal { get; set; }

        public string MailInfoSql { get; set; }
        public string MailAddressSql { get; set; }
        public string MailAddressAccID { get; set; }
    }
}
