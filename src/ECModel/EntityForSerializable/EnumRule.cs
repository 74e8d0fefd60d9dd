/*
 * Carries one rule entry: a rule name, a code, three value strings (CN, EN, QT), their three
 * pairings and a visibility flag. It is a data contract that preserves object references.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [DataContract(IsReference = true)]
    [Serializable]
    public class EnumRule
    {
        [DataMember()]
        public string sEnumRuleName { get; set; }
        [DataMember()]
        public string sEnumCode { get; set; }
        [DataMember()]
        public string sEnumValueCN { get; set; }
        [DataMember()]
        public string sEnumValueEN { get; set; }
        [DataMember()]
        public string sEnumValueQT { get; set; }
        /// <summary>
        /// The paired values are stored fields, not computed from the single ones, so whoever fills
        /// them keeps them consistent.
        /// </summary>
        [DataMember()]
        public string sEnumValueCNandEN { get; set; }
        [DataMember()]
        public string sEnumValueCNandQT { get; set; }
        [DataMember()]
        public string sEnumValueENandQT { get; set; }
        [DataMember()]
        public bool bVisible { get; set; }
    }
}
