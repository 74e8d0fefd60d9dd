/*
 * Task categories Alert, Business, AsynAccount and Other, implicitly numbered 0 to 3 for data
 * contracts.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public enum TaskType
    { 
        [EnumMember]
        Alert,

        [EnumMember]
        Business,

        [EnumMember]
        AsynAccount,

        [EnumMember]
        Other
    }
}
