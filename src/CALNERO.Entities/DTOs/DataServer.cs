/*
 * Extends ServerBase with DBType, User, PWD and ServerPath strings, all data members, so each
 * travels with the serialized object.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class DataServer : ServerBase
    {
        [DataMember]
        public string DBType { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string PWD { get; set; }

        [DataMember]
        public string ServerPath { get; set; }
    }
}
