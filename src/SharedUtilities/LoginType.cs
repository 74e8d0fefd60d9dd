/*
 * A serializable data-contract enum whose only member is None, equal to zero.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.SharedUtilities
{
    [Serializable]
    [DataContract]
    public enum LoginType
    {
        [EnumMember]
        None = 0
    }
}
