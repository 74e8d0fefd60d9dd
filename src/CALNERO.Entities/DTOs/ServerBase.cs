/*
 * Describes a server as a data contract and builds its HTTP base address from the name and port.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class ServerBase
    {
        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public string ID { get; set; }
      
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsChangeToController { get; set; }
               
        [DataMember]
        public string Desc { get; set; }

        public string GetURL()
        {
            return string.Format("http://{0}:{1}", Name, Port);
        }

        [DataMember]
        public string Port { get; set; }
    }
}
