/*
 * Serializable description of a UI template: its name, its type, captions in three language
 * variants, a linked menu, its size and a default flag. Several XML payloads are each held twice,
 * as a raw string and as a parsed XDocument. String setters parse with XDocument.Parse and
 * XDocument setters write back with ToString. Only the string halves are data members, so a
 * deserialized copy gets its XDocuments rebuilt by the string setters. The copy constructor copies
 * through public properties by reflection. ToXML writes the item as a DATA-rooted XML string with
 * the structure document nested inside.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Reflection;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so one UIItem
    /// reached twice in a graph is written once and referenced after that.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(UIItem))]
    [Serializable]
    public class UIItem
    {
        private string _sUIName;               //UI模板名称
        private string _sUIType;              //UI模板类型,Grid,Element
        private string _sUICaption;     //显示标题
        private string _sUICaptionCN;     //显示标题中文
        private string _sUICaptionEN;     //显示标题英文
        private string _sUICaptionQT;     //显示标题繁体
        private string _sLinkMenuID;    //Element启动动作时,通过此菜单ID启动编辑界面
        private float _iWidth;      //Element类型时,界面宽度
        private float _iHeight;     //Element类型时,界面高度
        private bool _bDefault;   //是否默认
        private string _domDataStr; //Xml结构类型
        /// <summary>
        /// This parsed form is kept in step with _domDataStr by the two property setters and is not
        /// serialized itself.
        /// </summary>
        private XDocument _domData; //把Xml结构转成一个XDocument
        private string _domEnumRuleStr; //枚举规则
        private XDocument _domEnumRule; //把枚举规则转成一个XDocument
        private string _domLevelRuleStr; //级次规则
        private XDocument _domLevelRule; //把级次规则转成一个XDocument
        private string _domPreciRuleStr; //精度规则
        private XDocument _domPreciRule; //把精度规则转成一个XDocument
        private string _domEnumAuthStr; //权限枚举
        private XDocument _domEnumAuth; //把权限枚举转成一个XDocument

        public UIItem()
        {
        }

        /// <summary>
        /// Every public property of the source is read and written back through this instance's
        /// setters, so both members of each string/XDocument pair are set. GetProperties has no
        /// fixed order. The parsed document can therefore end up as the source's own XDocument
        /// instance or as a fresh parse of its string, depending on which member is set last. A
        /// null source leaves every member at its default.
        /// </summary>
        public UIItem(UIItem other)
        {
            if (other != null)
            {
                PropertyInfo[] arr = other.GetType().GetProperties();
                foreach (PropertyInfo item in arr)
                {
                    this.GetType().GetProperty(item.Name).SetValue(this, item.GetValue(other, null), null);
                }
            }
        }
        [DataMember()]
        public string sSSName { get; set; }
        [DataMember()]
        public string sBillName { get; set; }
        [DataMember()]
        public string sUIName
        {
            get
            {
                return _sUIName;
            }
            set
            {
                _sUIName = value;
            }
        }
        [DataMember()]
        public string sUIType
        {
            get
            {
                return _sUIType;
            }
            set
            {
                _sUIType = value;
            }
        }
        [DataMember()]
        public string sUICaption
        {
            get
            {
                return _sUICaption;
            }
            set
            {
                _sUICaption = value;
            }
        }
        [DataMember()]
        public string sUICaptionCN
        {
            get
            {
                return _sUICaptionCN;
            }
            set
            {
                _sUICaptionCN = value;
            }
        }
        [DataMember()]
        public string sUICaptionEN
        {
            get
            {
                return _sUICaptionEN;
            }
            set
            {
                _sUICaptionEN = value;
            }
        }
        [DataMember()]
        public string sUICaptionQT
        {
            get
            {
                return _sUICaptionQT;
            }
            set
            {
                _sUICaptionQT = value;
            }
        }
        [DataMember()]
        public string sLinkMenuID
        {
            get
            {
                return _sLinkMenuID;
            }
            set
            {
                _sLinkMenuID = value;
            }
        }
        [DataMember()]
        public float iWidth
        {
            get
            {
                return _iWidth;
            }
            set
            {
                _iWidth = value;
            }
        }
        [DataMember()]
        public float iHeight
        {
            get
            {
                return _iHeight;
            }
            set
            {
                _iHeight = value;
            }
        }
        [DataMember()]
        public bool bDefault
        {
            get
            {
                return _bDefault;
            }
            set
            {
                _bDefault = value;
            }
        }
        /// <summary>
        /// Xml结构类型
        /// </summary>
        [DataMember()]
        public string domDataStr
        {
            get
            {
                return _domDataStr;
            }
            set
            {
                // The string is stored before parsing. If XDocument.Parse throws on malformed
                // text, the new string stays while _domData keeps its earlier document.
                _domDataStr = value;
                //如果从数据库读取该类型为空时，会出错，导致数据加载不进来
                if (string.IsNullOrEmpty(value))
                {
                    // A null or empty string maps to an empty XDocument, so domData never holds a
                    // stale document after the string is cleared.
                    _domData = new XDocument();
                    return;
                }
                _domData = XDocument.Parse(value);
            }
        }
        /// <summary>
        /// 把Xml结构转成一个XDocument
        /// </summary>
        public XDocument domData
        {
            get
            {
                if (_domData != null)
                {
                    return _domData;
                }
                // The fallback document is created on each call and is not stored, so changes made
                // to it are not kept in the item.
                return new XDocument();
            }
            set
            {
                _domData = value;
                // XDocument.ToString leaves out any XML declaration, so the stored string can
                // differ from text originally given to domDataStr. A null value throws here after
                // _domData has already been set to null.
                _domDataStr = value.ToString();
            }
        }
        [DataMember()]
        public string domEnumRuleStr
        {
            get
            {
                return _domEnumRuleStr;
            }
            set
            {
                _domEnumRuleStr = value;
                // Unlike domDataStr, a null or empty string leaves the previous _domEnumRule in
                // place. For example, setting "<a/>" and then "" leaves the string empty while the
                // document is still <a/>.
                if (!string.IsNullOrEmpty(value))
                {
                    _domEnumRule = XDocument.Parse(value);
                }
            }
        }

        public XDocument domEnumRule
        {
            get
            {
                // This can return null when no rule has been set, unlike domData, which falls back
                // to an empty document.
                return _domEnumRule;
            }
            set
            {
                _domEnumRule = value;
                // Assigning null clears the document but keeps the last string, so the serialized
                // value is unchanged.
                if (value != null)
                {
                    _domEnumRuleStr = value.ToString();
                }
            }
        }
        [DataMember()]
        public string domPreciRuleStr
        {
            get
            {
                return _domPreciRuleStr;
            }
            set
            {
                _domPreciRuleStr = value;
                // As with the enum rule, an empty string does not clear the previously parsed
                // precision document.
                if (!string.IsNullOrEmpty(value))
                {
                    _domPreciRule = XDocument.Parse(value);
                }
            }
        }

        public XDocument domPreciRule
        {
            get
            {
                return _domPreciRule;
            }
            set
            {
                _domPreciRule = value;
                if (value != null)
                {
                    _domPreciRuleStr = value.ToString();
                }
            }
        }

        [DataMember()]
        public string domEnumAuthStr
        {
            get
            {
                return _domEnumAuthStr;
            }
            set
            {
                _domEnumAuthStr = value;
                // As with the other rule strings, an empty value leaves the old parsed permission
                // document in place.
                if (!string.IsNullOrEmpty(value))
                {
                    _domEnumAuth = XDocument.Parse(value);
                }
            }
        }

        public XDocument domEnumAuth
        {
            get
            {
                return _domEnumAuth;
            }
            set
            {
                _domEnumAuth = value;
                if (value != null)
                {
                    _domEnumAuthStr = value.ToString();
                }
            }
        }

        /// <summary>
        /// The result has the shape &lt;DATA&gt;&lt;UIItem
        /// attributes...&gt;&lt;domData&gt;structure&lt;/domData&gt;&lt;/UIItem&gt;&lt;/DATA&gt;.
        /// iWidth and iHeight are formatted with the current culture's number format, and bDefault
        /// is written as True or False.
        /// </summary>
        public string ToXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<DATA/>");

            XmlElement xe = doc.CreateElement("UIItem");
            xe.SetAttribute("sUIName", sUIName);
            xe.SetAttribute("sUIType", sUIType);
            xe.SetAttribute("sUICaption", sUICaption);
            xe.SetAttribute("sUICaptionCN", sUICaptionCN);
            xe.SetAttribute("sUICaptionEN", sUICaptionEN);
            xe.SetAttribute("sUICaptionQT", sUICaptionQT);
            xe.SetAttribute("sLinkMenuID", sLinkMenuID);
            xe.SetAttribute("iWidth", iWidth.ToString());
            xe.SetAttribute("iHeight", iHeight.ToString());
            xe.SetAttribute("bDefault", bDefault.ToString());

            XmlElement xe1 = doc.CreateElement("domData");
            // InnerXml parses domDataStr as markup, so the structure appears as child elements
            // rather than as escaped text.
            xe1.InnerXml = this.domDataStr;
            xe.AppendChild(xe1);

            doc.DocumentElement.AppendChild(xe);

            return doc.OuterXml;
        }
    }
}
