/*
 * Selects how a record gets approved, either through the workflow review path or the regular
 * approval path, implicitly numbered 0 and 1.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public enum ConfirmMode
    {
        /// <summary>
        /// 走审核批准流程
        /// </summary>
        [EnumMember]
        WFL,
        /// <summary>
        /// 走常规批准流程
        /// </summary>
        [EnumMember]
        COMMON,
    }
}
