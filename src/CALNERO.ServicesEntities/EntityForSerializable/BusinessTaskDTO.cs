/*
 * Gives named, typed access to entries in the ValueList inherited from TaskBaseDTO, and each
 * property uses its own name as the key. Getters never add a key. When the key is missing they
 * return a fallback: an empty string for the text properties, false for IsAutoNotice and -1 for
 * BusinessEntityID. Setters write the entry under that key by indexer assignment.
 */
using System;
using System.Runtime.Serialization;
using CALNERO.SharedUtilities;
namespace CALNERO.ServicesEntities
{
    /// <summary>
    ///  业务任务 Task 传输信息，规范命名
    /// </summary>
    [Serializable]
    [DataContract]
    public class BusinessTaskDTO:TaskBaseDTO
    {
        public BusinessTaskDTO()
        { }
        /// <summary>
        /// Only ValueList is taken from basedto, by reference assignment, so no other state of the
        /// base object passes through this constructor. A null basedto throws
        /// NullReferenceException.
        /// </summary>
        public BusinessTaskDTO(TaskBaseDTO basedto)
        {
            this.ValueList = basedto.ValueList;
        }
        /// <summary>
        /// 使用人类型,U 用户；G 组
        /// </summary>
        public string UsedUserType { 
            get 
            {
                if (this.ValueList.ContainsKey("UsedUserType"))
                {
                    // Whatever object is stored under the key is turned into text with ToString,
                    // so a non-string value such as a number comes back in its string form.
                    return this.ValueList["UsedUserType"].ToString();
                }
                return string.Empty;
            }
            set 
            {
                this.ValueList["UsedUserType"] = value;
            }
        }
        /// <summary>
        /// 用户ID,一个组内的用户ID用逗号隔开
        /// </summary>
        public string UsedUser 
        {
            get
            {
                if (this.ValueList.ContainsKey("UsedUser"))
                {
                    return this.ValueList["UsedUser"].ToString();
                }
                return string.Empty;
            }
            set
            {
                this.ValueList["UsedUser"] = value;
            }
        }
        /// <summary>
        /// 用户编码，一个组内的用户ID用逗号隔开
        /// </summary>
        public string UsedUserCode 
        {
            get
            {
                if (this.ValueList.ContainsKey("UsedUserCode"))
                {
                    return this.ValueList["UsedUserCode"].ToString();
                }
                return string.Empty;
            }
            set
            {
                this.ValueList["UsedUserCode"] = value;
            }
        }
        /// <summary>
        /// 自动通知
        /// </summary>
        public bool IsAutoNotice 
        {
            get
            {
                // The && short-circuits, so the cast runs only when the key exists. With no entry
                // the result is false. A stored value that is not a boxed bool makes the unboxing
                // cast throw InvalidCastException.
                return this.ValueList.ContainsKey("IsAutoNotice") && (bool)this.ValueList["IsAutoNotice"];
            }
            set
            {
                this.ValueList["IsAutoNotice"] = value;
            }
        }
        /// <summary>
        /// 执行方式，类名或存储过程
        /// </summary>
        public string ExecType 
        {
            get 
            {
                if (this.ValueList.ContainsKey("ExecType"))
                {
                    return this.ValueList["ExecType"].ToString();
                }
                return string.Empty;
            }
            set 
            {
                this.ValueList["ExecType"] = value;
            }
        }
        /// <summary>
        /// 执行内容，参数
        /// </summary>
        public string domPara 
        {
            get {
                if (this.ValueList.ContainsKey("domPara"))
                {
                    return this.ValueList["domPara"].ToString();
                }
                return string.Empty;
            }
            set {
                this.ValueList["domPara"] = value;
            }
        }
        /// <summary>
        /// 执行完毕后更新实体中的记录 通过此ID
        /// </summary>
        public int BusinessEntityID 
        {
            get 
            {
                if (this.ValueList.ContainsKey("BusinessEntityID"))
                {
                    // This is an unboxing cast, so the stored object must be a boxed int. A boxed
                    // long or a string throws InvalidCastException even if its value fits.
                    return (int)this.ValueList["BusinessEntityID"];
                }
                // -1 is returned when no BusinessEntityID entry has been written yet.
                return -1;
            }
            set 
            {
                this.ValueList["BusinessEntityID"] = value;
            }
        }
    } 
}
