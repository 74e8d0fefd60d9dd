/*
 * A serializable data-contract enum whose only member is FormMenu, equal to zero.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.SharedUtilities
{
    [Serializable]
    [DataContract]
    public enum InterfaceLayoutSetting
    {
        [EnumMember]
        FormMenu = 0
    }
}
