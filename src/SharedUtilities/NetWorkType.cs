/*
 * Two data-contract network kinds, LAN as 0 and WAN as 1.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public enum NetWorkType
    { 
        [EnumMember]
        LAN = 0,

        [EnumMember]
        WAN = 1
    }
}
