/*
 * Task item states None, Run, Stop, Suspense and Finished, implicitly numbered 0 to 4 as
 * data-contract members.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public enum TaskItemState
    {
        [EnumMember]
        None,

        [EnumMember]
        Run, 

        [EnumMember]
        Stop,

        [EnumMember]
        Suspense,

        [EnumMember]
        Finished

    }
}
