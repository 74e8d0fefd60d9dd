/*
 * Typed view over the keyed ValueList inherited from TaskBaseDTO: each property reads and writes
 * the entry whose key equals the property name, so data stored generically can be read by name
 * here. String getters return an empty string when the key is absent, and the two rule-list
 * getters return null instead. Setters add or overwrite the entry. The KnownType attributes let
 * the data-contract serializer recognise AlertUser and AlertNotifyRule objects reached through
 * ValueList.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(AlertUser))]
    [KnownType(typeof(AlertNotifyRule))]
    public class AlertDataDTO : TaskBaseDTO
    {
        /// <summary>
        /// This constructor presets no entries, so every getter starts from its missing-key
        /// default.
        /// </summary>
        public AlertDataDTO()
        { }
        /// <summary>
        /// Assigns baseDto's ValueList to this instance rather than setting each property, so a
        /// task received as TaskBaseDTO can be read through these alert properties; a null baseDto
        /// throws on dereference.
        /// </summary>
        public AlertDataDTO(TaskBaseDTO baseDto)
        {
            this.ValueList = baseDto.ValueList;
        }

        #region Public Property

        public string ViewName
        {
            get
            {
                // Example: if ValueList holds "ViewName" -> "Orders", this returns "Orders"; with
                // no such key it returns string.Empty, so callers can't tell a missing entry from
                // one set to an empty string.
                if (ValueList.ContainsKey("ViewName"))
                    return ValueList["ViewName"].ToString();
                return string.Empty;
            }
            // Indexer assignment stores the value whether or not the key existed, so repeated sets
            // keep one entry holding the last value.
            set { ValueList["ViewName"] = value; }
        }

        public string AlertCode
        {
            get
            {
                if (ValueList.ContainsKey("AlertCode"))
                    return ValueList["AlertCode"].ToString();
                return string.Empty;
            }
            set { ValueList["AlertCode"] = value; }
        }

        public string AlertName
        {
            get
            {
                if (ValueList.ContainsKey("AlertName"))
                    return ValueList["AlertName"].ToString();
                return string.Empty;
            }
            set { ValueList["AlertName"] = value; }
        }

        public string AlertType
        {
            get
            {
                if (ValueList.ContainsKey("AlertType"))
                    return ValueList["AlertType"].ToString();
                return string.Empty;
            }
            set { ValueList["AlertType"] = value; }
        }

        public string FilterString
        {
            get
            {
                if (ValueList.ContainsKey("FilterString"))
                    return ValueList["FilterString"].ToString();
                return string.Empty;
            }
            set { ValueList["FilterString"] = value; }
        }

        public string AlertState
        {
            get
            {
                if (ValueList.ContainsKey("AlertState"))
                    return ValueList["AlertState"].ToString();
                return string.Empty;
            }
            set { ValueList["AlertState"] = value; }
        }

        public string AlertFieldID
        {
            get
            {
                if (ValueList.ContainsKey("AlertFieldID"))
                    return ValueList["AlertFieldID"].ToString();
                return string.Empty;
            }
            set { ValueList["AlertFieldID"] = value; }
        }

        public string PersonID
        {
            get
            {
                if (ValueList.ContainsKey("PersonID"))
                    return ValueList["PersonID"].ToString();
                return string.Empty;
            }
            set { ValueList["PersonID"] = value; }
        }

        public string MarkerID
        {
            get
            {
                if (ValueList.ContainsKey("MarkerID"))
                    return ValueList["MarkerID"].ToString();
                return string.Empty;
            }
            set { ValueList["MarkerID"] = value; }
        }

        public string SupplierID
        {
            get
            {
                if (ValueList.ContainsKey("SupplierID"))
                    return ValueList["SupplierID"].ToString();
                return string.Empty;
            }
            set { ValueList["SupplierID"] = value; }
        }

        public string CustomerID
        {
            get
            {
                if (ValueList.ContainsKey("CustomerID"))
                    return ValueList["CustomerID"].ToString();
                return string.Empty;
            }
            set { ValueList["CustomerID"] = value; }
        }

        /// <summary>
        /// Unlike the string properties, a missing key yields null rather than an empty list, so
        /// callers must check before iterating.
        /// </summary>
        public List<AlertNotifyRule> lstOnComming
        {
            get
            {
                // Direct cast: the stored value must be a List<AlertNotifyRule> or an
                // InvalidCastException is thrown; a stored null passes through as null.
                if (ValueList.ContainsKey("lstOnComming"))
                    return (List<AlertNotifyRule>)ValueList["lstOnComming"];
                return null;
            }
            set { ValueList["lstOnComming"] = value; }
        }

        public List<AlertNotifyRule> lstOverDuty
        {
            get
            {
                if (ValueList.ContainsKey("lstOverDuty"))
                    return (List<AlertNotifyRule>)ValueList["lstOverDuty"];
                return null;
            }
            set { ValueList["lstOverDuty"] = value; }
        }

        /// <summary>
        /// Returned as text via ToString like the other string properties; no XML parsing happens
        /// here.
        /// </summary>
        public string AlertXML
        {
            get
            {
                if (ValueList.ContainsKey("AlertXML"))
                    return ValueList["AlertXML"].ToString();
                return string.Empty;
            }
            set { ValueList["AlertXML"] = value; }
        }

            #endregion
    }
    
}
