using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class Schedule
    {
        /// <summary>
        /// 计划序列。
        /// </summary>
        [DataMember]
        public int PlanSequence { get; set; }

        /// <summary>
        /// 计划的类型，时间，规则
        /// </summary>
        [DataMember]
        public string PlanType { get; set; }

        /// <summary>
        /// 时
        /// </summary>
        [DataMember]
        public int Hour { get; set; }

        /// <summary>
        /// 分
        /// </summary>
        [DataMember]
        public int Minute { get; set; }

        /// <summary>
        /// 执行日期
        /// </summary>
        [DataMember]
        public DateTime InureDay { get; set; }
    }
}
