/*
 * Carries a key and caption pair as a data contract; IsReference keeps one shared instance as a
 * single object after deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [DataContract(IsReference = true)]
    [Serializable]
    public class ButtonMenuData
    {
        [DataMember()]
        public string Key { get; set; }

        [DataMember()]
        public string Caption { get; set; }
    }
}
