/*
 * Serializable description of a data view. It holds names for a primary table, a join table with
 * its condition, and a linked view with key names, plus ordering, grouping and database-name
 * rules, a where clause, a next-page marker and a field-permission dictionary. Four XML payloads
 * (page sums, data sums, the data structure and properties) are each held as a string data member
 * and a parsed XDocument. The string setters parse and the document setters write back text,
 * though each pair handles null and empty input a little differently. ViewItems wraps a list of
 * these, copies it item by item and turns each item into its own XML string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Reflection;

namespace CALNERO.ServicesEntities
{
    [DataContract(IsReference = true)]
    [Serializable]
    public class ViewItem
    {
        private string _domFldAuth;//字段权限
        private string _domSelectDataSum;   //查询条件初始化值
        private string _domPageDataSumStr; //翻页统计值
        /// <summary>
        /// This is the parsed form of _domPageDataSumStr. It is set through the domPageDataSum
        /// property so that the string is rewritten as well.
        /// </summary>
        private XDocument _domPageDataSum;
        private string _domDataSumStr;   //合计字段配置值
        private XDocument _domDataSum;
        private string _domDataStr; //Xml结构类型
        private XDocument _domData; //把Xml结构转成一个XDocument
        private string _domPropStr; //Xml结构类型
        private XDocument _domProp; //把Xml结构转成一个XDocument

        private string _sViewName;       //数据窗口名称
        private string _sViewCaption;
        private string _sPTableName;
        private string _sPTableNameEx;
        private string _sPTablePKName;
        private string _sPTableUKName;
        private string _sJTableName;
        private string _sJTableNameEx;
        private string _sJTableCond;
        private string _sLViewName;
        private string _sLViewPKName;
        private string _sLViewFKName;
        private string _sOrderByRule;        //排序规则
        private string _sGroupByRule;        //分组规则
        private string _sDBNames;

        public ViewItem()
        {
        }

        /// <summary>
        /// There is no null check here, so a null source throws NullReferenceException. Values are
        /// copied through public properties by reflection, so dicFldAuthJudge ends up as the same
        /// Dictionary instance in both items. In the same way, the XDocument held for a pair
        /// depends on the order GetProperties returns.
        /// </summary>
        public ViewItem(ViewItem other)
        {
            PropertyInfo[] arr = other.GetType().GetProperties();
            foreach (PropertyInfo item in arr)
            {
                this.GetType().GetProperty(item.Name).SetValue(this, item.GetValue(other, null), null);
            }
        }

        [DataMember()]
        public string sWhere
        {
            get;set;
        }
        [DataMember()]
        public string sViewName
        {
            get
            {
                return _sViewName;
            }
            set
            {
                _sViewName = value;
            }
        }
        [DataMember()]
        public string sViewCaption
        {
            get
            {
                return _sViewCaption;
            }
            set
            {
                _sViewCaption = value;
            }
        }
        [DataMember()]
        public string sPTableName
        {
            get
            {
                return _sPTableName;
            }
            set
            {
                _sPTableName = value;
            }
        }
        [DataMember()]
        public string sPTableNameEx
        {
            get
            {
                return _sPTableNameEx;
            }
            set
            {
                _sPTableNameEx = value;
            }
        }
        [DataMember()]
        public string sPTablePKName
        {
            get
            {
                return _sPTablePKName;
            }
            set
            {
                _sPTablePKName = value;
            }
        }
        [DataMember()]
        public string sPTableUKName
        {
            get
            {
                return _sPTableUKName;
            }
            set
            {
                _sPTableUKName = value;
            }
        }
        [DataMember()]
        public string sJTableName
        {
            get
            {
                return _sJTableName;
            }
            set
            {
                _sJTableName = value;
            }
        }
        [DataMember()]
        public string sJTableNameEx
        {
            get
            {
                return _sJTableNameEx;
            }
            set
            {
                _sJTableNameEx = value;
            }
        }
        [DataMember()]
        public string sJTableCond
        {
            get
            {
                return _sJTableCond;
            }
            set
            {
                _sJTableCond = value;
            }
        }
        [DataMember()]
        public string sLViewName
        {
            get
            {
                return _sLViewName;
            }
            set
            {
                _sLViewName = value;
            }
        }
        [DataMember()]
        public string sLViewPKName
        {
            get
            {
                return _sLViewPKName;
            }
            set
            {
                _sLViewPKName = value;
            }
        }
        [DataMember()]
        public string sLViewFKName
        {
            get
            {
                return _sLViewFKName;
            }
            set
            {
                _sLViewFKName = value;
            }
        }
        [DataMember()]
        public string sOrderByRule
        {
            get
            {
                return _sOrderByRule;
            }
            set
            {
                _sOrderByRule = value;
            }
        }
        [DataMember()]
        public string sGroupByRule
        {
            get
            {
                return _sGroupByRule;
            }
            set
            {
                _sGroupByRule = value;
            }
        }
        [DataMember()]
        public string sDBNames
        {
            get
            {
                return _sDBNames;
            }
            set
            {
                _sDBNames = value;
            }
        }

        [DataMember()]
        public string domPageDataSumStr
        {
            get
            {
                return _domPageDataSumStr;
            }
            set
            {
                _domPageDataSumStr = value;
                if (!string.IsNullOrEmpty(value))
                {
                    // Parsing goes through the domPageDataSum setter, which writes
                    // value.ToString() back into the string. The stored text is therefore the
                    // reformatted form: "<a><b/></a>" is stored as "<a>" then an indented "<b />"
                    // then "</a>" on separate lines, and any XML declaration is dropped.
                    this.domPageDataSum = XDocument.Parse(value);
                }
            }
        }

        public XDocument domPageDataSum
        {
            get
            {
                if (_domPageDataSum != null)
                {
                    return _domPageDataSum;
                }
                // The fallback empty document is not stored, so changes made to it are lost.
                return new XDocument();
            }
            set
            {
                _domPageDataSum = value;
                if (value != null)
                {
                    // Assigning null clears the document but keeps the previous string.
                    _domPageDataSumStr = value.ToString();
                }
            }
        }

        [DataMember()]
        public string domDataSumStr
        {
            get
            {
                return _domDataSumStr;
            }
            set
            {
                _domDataSumStr = value;
                // A null or empty string keeps the previously parsed sum document, so the string
                // and the document can disagree.
                if (!string.IsNullOrEmpty(value))
                {
                    _domDataSum = XDocument.Parse(value);
                }
            }
        }

        public XDocument domDataSum
        {
            get
            {
                if (_domDataSum != null)
                {
                    return _domDataSum;
                }
                return new XDocument();
            }
            set
            {
                _domDataSum = value;
                if (value != null)
                {
                    _domDataSumStr = value.ToString();
                }
            }
        }

        [DataMember()]
        public string domDataStr
        {
            get
            {
                return _domDataStr;
            }
            set
            {
                _domDataStr = value;
                if (!string.IsNullOrEmpty(value))
                {
                    // The same rule applies to the structure string: an empty value does not clear
                    // _domData.
                    _domData = XDocument.Parse(value);
                }
            }
        }

        public XDocument domData
        {
            get
            {
                if (_domData!=null)
                {
                    return _domData;
                }
                return new XDocument();
            }
            set
            {
                _domData = value;
                // This assignment goes through the domDataStr setter, which parses the text again.
                // For any non-empty document, _domData therefore ends up as a fresh XDocument
                // equal to the input, not the instance passed in. An empty XDocument gives an
                // empty string, which skips the reparse and keeps the passed instance. A null
                // value throws NullReferenceException.
                domDataStr = value.ToString();
            }
        }

        [DataMember()]
        public string domPropStr
        {
            get
            {
                return _domPropStr;
            }
            set
            {
                _domPropStr = value;
                if (!string.IsNullOrEmpty(value))
                {
                    _domProp = XDocument.Parse(value);
                }
            }
        }

        public XDocument domProp
        {
            get
            {
                if (_domProp != null)
                {
                    return _domProp;
                }
                return new XDocument();
            }
            set
            {
                _domProp = value;
                // Unlike domData, the string is assigned directly, with no reparse, so the passed
                // instance is the one kept. A null value throws NullReferenceException after
                // _domProp has been set to null.
                _domPropStr = value.ToString();
            }
        }
        
        /// <summary>
        /// 字段权限判断
        /// </summary>
        [DataMember()]
        public Dictionary<string, bool> dicFldAuthJudge { get; set; }

        [DataMember()]
        public string sNextPageFirstData
        {
            get;
            set;
        }

        /// <summary>
        /// Only the attributes listed below are written. sPTableNameEx, sDBNames, sWhere, the sum
        /// documents and domData are not included. The return value is the DATA element containing
        /// one ViewItem element.
        /// </summary>
        public string ToXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<DATA/>");
            
            XmlElement xe = doc.CreateElement("ViewItem");
            xe.SetAttribute("sViewName", sViewName);
            xe.SetAttribute("sViewCaption", sViewCaption);
            xe.SetAttribute("sPTableName", sPTableName);
            xe.SetAttribute("sPTablePKName", sPTablePKName);
            xe.SetAttribute("sPTableUKName", sPTableUKName);
            xe.SetAttribute("sJTableName", sJTableName);
            xe.SetAttribute("sJTableNameEx", sJTableNameEx);
            xe.SetAttribute("sJTableCond", sJTableCond);
            xe.SetAttribute("sLViewName", sLViewName);
            xe.SetAttribute("sLViewPKName", sLViewPKName);
            xe.SetAttribute("sLViewFKName", sLViewFKName);
            xe.SetAttribute("sOrderByRule", sOrderByRule);
            xe.SetAttribute("sGroupByRule", sGroupByRule);

            XmlElement xe1 = doc.CreateElement("domProp");
            // The domProp getter falls back to an empty document, so a missing property document
            // gives an empty domProp element. ToString also leaves out any XML declaration, which
            // InnerXml would not accept.
            xe1.InnerXml = this.domProp.ToString();
            xe.AppendChild(xe1);

            doc.DocumentElement.AppendChild(xe);
            
            return doc.DocumentElement.OuterXml;            
        }
    }

    /// <summary>
    /// Wrapper that holds the view items as one list so they can be serialized and copied together.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(List<ViewItem>))]
    [Serializable]
    public class ViewItems
    {
        private List<ViewItem> _Items;   //数据窗口Item集合
        [DataMember()]
        public List<ViewItem> Items
        {
            get
            {
                return _Items;
            }
            set
            {
                _Items = value;
            }
        }

        public ViewItems()
        {
            // The list starts empty and non-null, so ToXML and the copy constructor can loop over
            // it without a null check.
            _Items = new List<ViewItem>();
        }

        /// <summary>
        /// Each source item is copied with the ViewItem copy constructor, so the list and its items
        /// are new objects. Dictionaries inside the items are still shared, and a null entry in the
        /// source list throws. A null source gives an empty list.
        /// </summary>
        public ViewItems(ViewItems other)
        {
            _Items = new List<ViewItem>();
            if (other != null)
            {
                foreach (ViewItem item in other.Items)
                {
                    _Items.Add(new ViewItem(item));
                }
            }
        }

        /// <summary>
        /// Returns one XML string per item, in list order. An empty list gives an empty result
        /// list.
        /// </summary>
        public List<string> ToXML()
        {
            List<string> arr = new List<string>();
            foreach (ViewItem item in _Items)
            {
                arr.Add(item.ToXML());
            }
            return arr;
        }
    }
}
