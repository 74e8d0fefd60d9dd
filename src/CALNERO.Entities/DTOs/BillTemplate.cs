/*
 * Serializable description of a bill template: its name, display caption, and whether it is the
 * default choice.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class BillTemplate
    {

        [DataMember]
        public string cTemplateName { get; set; }

        [DataMember]
        public string cTemplateCaption { get; set; }

        [DataMember]
        public bool bDefault { get; set; }
    }
}
