/*
 * One alert notification rule: a day count, person type, notification method and message, plus
 * extra recipients held as AlertUser ID and name pairs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(AlertUser))]
    public class AlertNotifyRule
    {
        [DataMember]
        public int NotifyDays { get; set; }         // 剩余提前/超期多少天

        [DataMember]
        public string NotifyPersonType { get; set; }// 通知人类型

        [DataMember]
        public string NotifyType { get; set; }      // 通知方式

        [DataMember]
        public string NotifyMessage { get; set; }      // 通知内容

        /// <summary>
        /// Declared as an interface type, so the AlertUser KnownType lets the serializer handle its
        /// elements.
        /// </summary>
        [DataMember]
        public IList<AlertUser> lstOtherUser { get; set; }  // 其他人
    }

    [Serializable]
    [DataContract]
    public class AlertUser
    {
        [DataMember]
        public string UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
    }
}
