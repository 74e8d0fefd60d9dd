/*
 * Holds a task's data in one string-keyed dictionary, which is the only data member, so each typed
 * property reads or writes a fixed key in it. Getters return a fallback when their key is missing,
 * and setters add or overwrite the entry. The known-type list lets the object-typed dictionary
 * values, such as schedules and the two enums, round-trip through data-contract serialization.
 * Clone gives a new instance the same dictionary, and the thread reference is not part of the
 * contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(AlertNotifyRule))]
    [KnownType(typeof(Schedule))]
    [KnownType(typeof(List<AlertNotifyRule>))]
    [KnownType(typeof(Dictionary<string, object>))]
    [KnownType(typeof(TaskBaseDTO))]
    [KnownType(typeof(TaskType))]
    [KnownType(typeof(TaskItemState))]
    public class TaskBaseDTO
    {
        /// <summary>
        /// As the sole DataMember, this field alone decides what a serialized task contains,
        /// including every value set through the properties below.
        /// </summary>
        [DataMember]
        private Dictionary<string, object> _ValueList = new Dictionary<string, object>();
        /// <summary>
        /// Assigning a new dictionary replaces the backing store for every property at once.
        /// </summary>
        public Dictionary<string, object> ValueList
        {
            get { return _ValueList; }
            set { _ValueList = value; }
        }

        /// <summary>
        /// A missing key yields an empty string rather than null, and a stored value is returned
        /// through its ToString.
        /// </summary>
        public string cAccID
        {
            get
            {
                if (_ValueList.ContainsKey("cAccID"))
                    return _ValueList["cAccID"].ToString();
                return string.Empty;
            }
            set { _ValueList["cAccID"] = value; }
        }


        public string ExecServerID
        {
            get
            {
                if (ValueList.ContainsKey("ExecServerID"))
                    return ValueList["ExecServerID"].ToString();
                else
                    return string.Empty;
            }
            set
            {
                ValueList["ExecServerID"] = value;
            }
        }

        public string TaskQID
        {
            get
            {
                if (ValueList.ContainsKey("TaskQID"))
                    return ValueList["TaskQID"].ToString();
                else
                    return string.Empty;
            }
            set
            {
                ValueList["TaskQID"] = value;
            }
        }

        public string LastExecuteServerID
        {
            get
            {
                if (ValueList.ContainsKey("LastExecuteServerID"))
                    return ValueList["LastExecuteServerID"].ToString();
                else
                    return string.Empty;
            }
            set { ValueList["LastExecuteServerID"] = value; }
        }

        public string TaskID
        {
            get
            {
                if (_ValueList.ContainsKey("TaskID"))
                    return _ValueList["TaskID"].ToString();
                return string.Empty;
            }
            set { _ValueList["TaskID"] = value; }
        }

        public string TaskName
        {
            get
            {
                if (_ValueList.ContainsKey("TaskName"))
                    return _ValueList["TaskName"].ToString();
                return string.Empty;
            }
            set { _ValueList["TaskName"] = value; }
        }

        public TaskType TaskType
        {
            get
            {
                // Enum.Parse on the text accepts both the member name and its number, so the value
                // reads back whether the dictionary holds the enum itself or its text form. An
                // absent key gives Other.
                if (_ValueList.ContainsKey("TaskType"))
                    return (TaskType)Enum.Parse(typeof(TaskType), _ValueList["TaskType"].ToString());
                return TaskType.Other;
            }
            set
            {
                _ValueList["TaskType"] = value;
            }
        }

        public TaskItemState TaskState
        {
            get
            {
                if (_ValueList.ContainsKey("TaskState"))
                    return (TaskItemState)Enum.Parse(typeof(TaskItemState), _ValueList["TaskState"].ToString());
                return TaskItemState.None;
            }
            set
            {
                _ValueList["TaskState"] = value;
            }
        }

        public Schedule PlanSchedule
        {
            get
            {
                // The fallback Schedule is created fresh and not stored, so changes made to it are
                // lost unless it is assigned back.
                if (_ValueList.ContainsKey("PlanSchedule"))
                    return (Schedule)_ValueList["PlanSchedule"];
                return new Schedule();
            }
            set
            {
                _ValueList["PlanSchedule"] = value;
            }
        }

        public DateTime NextExecDateTime
        {
            get
            {
                // Without a stored value this returns the current time, so it differs on each
                // read.
                if (_ValueList.ContainsKey("NextExecDateTime"))
                    return (DateTime)_ValueList["NextExecDateTime"];
                return DateTime.Now;
            }
            set
            {
                _ValueList["NextExecDateTime"] = value;
            }
        }

        /// <summary>
        /// Empty overridable hook; the base type does nothing when run.
        /// </summary>
        public virtual void Run()
        { }

        /// <summary>
        /// 关联的线程
        /// </summary>
        public Thread RelationThread { get; set; }

        /// <summary>
        /// The copy shares the dictionary instead of duplicating it, so a setter called on either
        /// instance is seen by both. RelationThread is not carried over.
        /// </summary>
        public TaskBaseDTO Clone()
        {
            TaskBaseDTO dto = new TaskBaseDTO();
            dto._ValueList = this._ValueList;
            return dto;

        }
    }
}
