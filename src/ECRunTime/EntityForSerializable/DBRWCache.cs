/*
 * Defines two data contracts. DBRWCache maps string keys to lists of TaskListData and keeps a
 * separate string-to-string map. Each TaskListData entry holds a view flag, DJName, a filter, head
 * and body message text, TaskPerson, sWhereField and iMessageDay.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [DataContract(Namespace = "CALNERO.ServiceEntities", Name = "DBRWCache")]
    [Serializable]
    public class DBRWCache
    {
        /// <summary>
        /// Neither dictionary is initialized here, so both are null until they are assigned or
        /// deserialized.
        /// </summary>
        [DataMember()]
        public Dictionary<string, List<TaskListData>> DBRWTaskListData { get; set; }

        [DataMember()]
        public Dictionary<string, string> DBRWDocData { get; set; }
    }

    /// <summary>
    /// This type uses the default contract namespace, while DBRWCache fixes its own.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TaskListData
    {
        [DataMember()]
        public bool bView { get; set; }

        [DataMember()]
        public string DJName { get; set; }

        [DataMember()]
        public string Filter { get; set; }

        [DataMember()]
        public string HeadMessage { get; set; }

        [DataMember()]
        public string BodyMessage { get; set; }

        [DataMember()]
        public string TaskPerson { get; set; }

        [DataMember()]
        public string sWhereField { get; set; }

        [DataMember()]
        public int iMessageDay { get; set; }
    }
}
