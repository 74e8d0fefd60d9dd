/*
 * Serializable data-contract record holding ID, Name, AccID and cAccType strings, linked through
 * ParentNode to a DataServer instance.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class Account
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string AccID { get; set; }

        [DataMember]
        public string cAccType { get; set; }

        [DataMember]
        public DataServer ParentNode { get; set; }
    }
}
