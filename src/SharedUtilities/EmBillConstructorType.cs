/*
 * Names the data-contract kinds Bill, BO and BI, with explicit values 0, 1 and 2.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public enum EmBillConstructorType
    {
        [EnumMember]
        Bill = 0,
        
        [EnumMember]
        BO = 1,

        [EnumMember]
        BI = 2
    }

}
