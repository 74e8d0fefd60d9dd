/*
 * Typed accessors over the inherited TaskBaseDTO ValueList for a bill task: bill name and ID,
 * template ID, MakePoint and OperType. Each property uses its own name as the key; string getters
 * fall back to an empty string and integer getters to -1 when the key is missing. The constructor
 * taking a TaskBaseDTO reuses its ValueList so an existing task can be read through these
 * properties.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class AsynAccountTaskDTO : TaskBaseDTO
    {
        public AsynAccountTaskDTO()
        { }
        public AsynAccountTaskDTO(TaskBaseDTO basedto)
        {
            this.ValueList = basedto.ValueList;
        }

        #region Public Property
        public string BillName
        {
            get
            {
                if (ValueList.ContainsKey("BillName"))
                    return ValueList["BillName"].ToString();
                else
                    return string.Empty;
            }
            set
            {
                ValueList["BillName"] = value;
            }
        }

        public int BillID
        {
            get
            {
                // Round-trips through text: setting 42 stores the int, ToString gives "42" and
                // int.Parse returns 42; a stored value whose text is not an integer makes
                // int.Parse throw FormatException.
                if (ValueList.ContainsKey("BillID"))
                    return int.Parse(ValueList["BillID"].ToString());
                else
                    return -1;
            }
            set
            {
                ValueList["BillID"] = value;
            }
        }

        public int AccountTemplateID
        {
            get
            {
                // Same parse as BillID; -1 marks absence, so a stored -1 reads the same as a
                // missing key.
                if (ValueList.ContainsKey("AccountTemplateID"))
                    return int.Parse(ValueList["AccountTemplateID"].ToString());
                else
                    return -1;
            }
            set
            {
                ValueList["AccountTemplateID"] = value;
            }
        }

        public string MakePoint
        {
            get
            {
                if (ValueList.ContainsKey("MakePoint"))
                    return ValueList["MakePoint"].ToString();
                else
                    return string.Empty;
            }
            set
            {
                ValueList["MakePoint"] = value;
            }
        }

        public string OperType
        {
            get
            {
                if (ValueList.ContainsKey("OperType"))
                    return ValueList["OperType"].ToString();
                else
                    return string.Empty;
            }
            set
            {
                ValueList["OperType"] = value;
            }
        }
        #endregion
    }    
}
