/*
 * Wraps a user ID, client IP, command type and a string-keyed body into one data contract message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [KnownType(typeof(Dictionary<string, object>))]
    [KnownType(typeof(DuplexMessage))]
    [DataContract()]
    public class DuplexMessage
    {
        [DataMember()]
        public string UserID { get; set; }
        [DataMember()]
        public string ClientIP { get; set; }

        [DataMember()]
        public string CommandType { get; set; }

        /// <summary>
        /// Body values are typed object, so the serializer needs their runtime types; nested
        /// dictionaries are covered by the KnownType attribute.
        /// </summary>
        [DataMember()]
        public Dictionary<string, object> Body { get; set; }
    }
}
