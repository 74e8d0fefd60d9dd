/*
 * Carries a confirmation reply (ID, bill name, message text and body lines) as a data contract and
 * renders it as JSON text through its ToString override.
 */
using System;
using System.Runtime.Serialization;
using CALNERO.SharedUtilities;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class ConfirmMessage
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string BillName { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string[] Body { get; set; }

        public override string ToString()
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(ConfirmMessage));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, this);
            byte[] dataBytes = new byte[stream.Length];
            // Writing leaves the position at the end of the stream, so it must be rewound;
            // otherwise Read copies nothing and the returned text is a run of zero characters.
            stream.Position = 0;
            stream.Read(dataBytes, 0, (int)stream.Length);
            return Encoding.UTF8.GetString(dataBytes);
        }
    }
}
