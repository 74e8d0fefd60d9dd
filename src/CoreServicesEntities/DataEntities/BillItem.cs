/*
 * Holds the configuration of one bill as a serializable entity. It keeps the names of its data
 * views and UI layouts, data filters, tree and category settings, permission strings and keyword
 * slots, and ends with two nested UIItem objects and a ViewItems collection. Most values are plain
 * string properties. They travel by DataContract serialization or are cloned with the
 * reflection-based copy constructor. ToXML also writes a chosen subset of them as attributes of
 * one XML element.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Reflection;


namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// Both binary serialization ([Serializable]) and WCF-style DataContract serialization are
    /// enabled. IsReference = true makes DataContractSerializer keep object identity, so a BillItem
    /// reached twice in one graph is written once and later referenced by id. Only members marked
    /// [DataMember] take part in the DataContract form.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BillItem
    {
        /// <summary>
        /// Starts every configuration string as null and every bool as false, but creates the three
        /// nested objects so callers can use them at once. DataContractSerializer does not run
        /// constructors when it deserializes, so after deserialization these members hold whatever
        /// the payload carried.
        /// </summary>
        public BillItem() 
        {
            // The nested objects are public fields, not properties, so code reaching into them
            // (for example UIItem_DIS.something) relies on this initialization to avoid a null
            // dereference.
            this.UIItem_DIS = new UIItem();
            this.UIItem_PRN = new UIItem();
            this.ViewItems = new ViewItems();
        }

        /// <summary>
        /// Clones another BillItem in two stages: first it builds new nested objects through their
        /// own copy constructors, then it copies every public property by reflection. The other
        /// argument must be non-null, because both stages dereference it.
        /// </summary>
        public BillItem(BillItem other)
        {
            // These three members are fields, which GetProperties does not return, so the loop
            // below never overwrites these fresh copies. If any of them were turned into a
            // property, the loop would replace the copy with other's own instance.
            this.UIItem_DIS = new UIItem(other.UIItem_DIS);
            this.UIItem_PRN = new UIItem(other.UIItem_PRN);
            this.ViewItems = new ViewItems(other.ViewItems);

            // Uses the runtime type of other, so properties declared on a subclass are included.
            // Each one must also exist by name on this object's type, or GetProperty returns null
            // and the SetValue call throws.
            PropertyInfo[] ps = other.GetType().GetProperties();
            foreach (PropertyInfo p in ps)
            {
                // Assigns each property value as-is, whether it is a string, a bool or an
                // auto-property value. For example, if other.sBillName is "A" and
                // other.HasPrintAuth is true, the new object gets sBillName "A" and HasPrintAuth
                // true. Every property shown has both a getter and a setter, so SetValue has one
                // to call.
                this.GetType().GetProperty(p.Name).SetValue(this, p.GetValue(other, null), null);
            }
        }

        /// <summary>
        /// Stored in _WFDoc, which is declared at the end of the class. It is serialized and copied
        /// by the copy constructor, but ToXML does not write it.
        /// </summary>
        [DataMember]
        public string WFDoc
        {
            get { return _WFDoc; }
            set { _WFDoc = value; }
        }

        /// <summary>
        /// Stored in _xDoc, which is declared at the end of the class. Like WFDoc, it is serialized
        /// and cloned but is left out of ToXML's output.
        /// </summary>
        [DataMember]
        public string xdoc
        {
            get { return _xDoc; }
            set { _xDoc = value; }
        }

        //情报实体数据结构定义
        #region 情报实体数据结构定义
        //单据名称
        private string _sBillName;
        /// <summary>
        /// This is the first attribute ToXML writes. Like every string here, the class does no
        /// checking, so null or empty values are kept as given.
        /// </summary>
        [DataMember]
        public string sBillName
        {
            get { return _sBillName; }
            set { _sBillName = value;}
        }
        //单据标题(兼容)
        private string _sBillCaption;
        /// <summary>
        /// Of the four caption properties, this is the only one ToXML writes. The CN, EN and QT
        /// variants below travel only through DataContract serialization and the copy constructor.
        /// </summary>
        [DataMember]
        public string sBillCaption
        {
            get { return _sBillCaption; }
            set { _sBillCaption = value; }
        }
        //单据标题(中文)
        private string _sBillCaptionCN;
        /// <summary>
        /// Not written by ToXML.
        /// </summary>
        [DataMember]
        public string sBillCaptionCN
        {
            get { return _sBillCaptionCN; }
            set { _sBillCaptionCN = value; }
        }
        //单据标题(英文)
        private string _sBillCaptionEN;
        [DataMember]
        public string sBillCaptionEN
        {
            get { return _sBillCaptionEN; }
            set { _sBillCaptionEN = value; }
        }
        //单据标题(数据库字段取值)
        private string _sBillCaptionQT;
        [DataMember]
        public string sBillCaptionQT
        {
            get { return _sBillCaptionQT; }
            set { _sBillCaptionQT = value; }
        }
        //单据数据命名
        private string _sBillViewName;
        [DataMember]
        public string sBillViewName
        {
            get { return _sBillViewName; }
            set { _sBillViewName = value; }
        }
        //录入界面命名
        private string _sBillUIName_DIS;
        [DataMember]
        public string sBillUIName_DIS
        {
            get { return _sBillUIName_DIS; }
            set { _sBillUIName_DIS = value; }
        }
        //录入-多界面命名
        private string _sBillManyUIName;
        [DataMember]
        public string sBillManyUIName
        {
            get { return _sBillManyUIName; }
            set { _sBillManyUIName = value; }
        }
        //打印界面命名
        private string _sBillUIName_PRN;
        [DataMember]
        public string sBillUIName_PRN
        {
            get { return _sBillUIName_PRN; }
            set { _sBillUIName_PRN = value; }
        }
        //录入界面缺省命名
        private string _sBillUIName_DIS_DEF;
        /// <summary>
        /// The DIS and PRN defaults are kept apart from sBillUIName_DIS and sBillUIName_PRN above,
        /// and ToXML writes all four as separate attributes.
        /// </summary>
        [DataMember]
        public string sBillUIName_DIS_DEF
        {
            get { return _sBillUIName_DIS_DEF; }
            set { _sBillUIName_DIS_DEF = value; }
        }
        //打印界面缺省命名
        private string _sBillUIName_PRN_DEF;
        [DataMember]
        public string sBillUIName_PRN_DEF
        {
            get { return _sBillUIName_PRN_DEF; }
            set { _sBillUIName_PRN_DEF = value; }
        }
        //列表数据命名
        private string _sListViewName;
        [DataMember]
        public string sListViewName
        {
            get { return _sListViewName; }
            set { _sListViewName = value; }
        }
        //列表界面命名
        private string _sListUIName_DIS;
        [DataMember]
        public string sListUIName_DIS
        {
            get { return _sListUIName_DIS; }
            set { _sListUIName_DIS = value; }
        }
        //列表打印命名
        private string _sListUIName_PRN;
        [DataMember]
        public string sListUIName_PRN
        {
            get { return _sListUIName_PRN; }
            set { _sListUIName_PRN = value; }
        }
        //参照列表数据
        private string _sReferViewName;
        [DataMember]
        public string sReferViewName
        {
            get { return _sReferViewName; }
            set { _sReferViewName = value; }
        }
        //参照列表界面
        private string _sReferUIName;
        [DataMember]
        public string sReferUIName
        {
            get { return _sReferUIName; }
            set { _sReferUIName = value; }
        }
        //单据数据自定义过滤条件
        private string _sBillDataFilter;
        /// <summary>
        /// Stored as an opaque string. Nothing in this class parses or validates the filter text.
        /// </summary>
        [DataMember]
        public string sBillDataFilter
        {
            get { return _sBillDataFilter; }
            set { _sBillDataFilter = value; }
        }
        //列表数据自定义过滤条件
        private string _sListDataFilter;
        [DataMember]
        public string sListDataFilter
        {
            get { return _sListDataFilter; }
            set { _sListDataFilter = value; }
        }
        //业务类定义
        private string _sBusinessClass;
        [DataMember]
        public string sBusinessClass
        {
            get { return _sBusinessClass; }
            set { _sBusinessClass = value; }
        }
        //根树显示名
        private string _sRootCaption;
        [DataMember]
        public string sRootCaption
        {
            get { return _sRootCaption; }
            set { _sRootCaption = value; }
        }
        //级规则名称
        private string _sLevelRuleName;
        /// <summary>
        /// This group, from the level rule name to the link mode, is written to XML in declaration
        /// order.
        /// </summary>
        [DataMember]
        public string sLevelRuleName
        {
            get { return _sLevelRuleName; }
            set { _sLevelRuleName = value; }
        }
        //收入科目数据来源
        private string _sClassDataSource;
        [DataMember]
        public string sClassDataSource
        {
            get { return _sClassDataSource; }
            set { _sClassDataSource = value; }
        }
        //收入科目编码字段
        private string _sClassCodeField;
        [DataMember]
        public string sClassCodeField
        {
            get { return _sClassCodeField; }
            set { _sClassCodeField = value; }
        }
        //收入科目名称字段
        private string _sClassNameField;
        [DataMember]
        public string sClassNameField
        {
            get { return _sClassNameField; }
            set { _sClassNameField = value; }
        }
        //收入明细数据来源
        private string _sDetailsDataSource;
        [DataMember]
        public string sDetailsDataSource
        {
            get { return _sDetailsDataSource; }
            set { _sDetailsDataSource = value; }
        }
        //收入明细编码字段
        private string _sDetailsCodeField;
        [DataMember]
        public string sDetailsCodeField
        {
            get { return _sDetailsCodeField; }
            set { _sDetailsCodeField = value; }
        }
        //收入明细名称字段
        private string _sDetailsNameField;
        [DataMember]
        public string sDetailsNameField
        {
            get { return _sDetailsNameField; }
            set { _sDetailsNameField = value; }
        }
        //连接字段
        private string _sLinkField;
        [DataMember]
        public string sLinkField
        {
            get { return _sLinkField; }
            set { _sLinkField = value; }
        }
        //级连接模式
        private string _sLinkMode;
        [DataMember]
        public string sLinkMode
        {
            get { return _sLinkMode; }
            set { _sLinkMode = value;}
        }
        //加载权限
        private string _sAuthLoad;
        /// <summary>
        /// The permission values are plain strings, and this class never interprets or checks them.
        /// ToXML writes the load-through-open permissions, but writes sAuthPrint before
        /// sAuthPreview, the reverse of their order here.
        /// </summary>
        [DataMember]
        public string sAuthLoad
        {
            get { return _sAuthLoad; }
            set { _sAuthLoad = value; }
        }
        //新增-手工权限
        private string _sAuthNewByManual;
        [DataMember]
        public string sAuthNewByManual
        {
            get { return _sAuthNewByManual; }
            set { _sAuthNewByManual = value; }
        }
        //修改权限
        private string _sAuthModify;
        [DataMember]
        public string sAuthModify
        {
            get { return _sAuthModify; }
            set { _sAuthModify = value; }
        }
        //删除权限
        private string _sAuthDelete;
        [DataMember]
        public string sAuthDelete
        {
            get { return _sAuthDelete; }
            set { _sAuthDelete = value; }
        }
        //预览权限
        private string _sAuthPreview;
        [DataMember]
        public string sAuthPreview
        {
            get { return _sAuthPreview; }
            set { _sAuthPreview = value; }
        }
        //打印权限
        private string _sAuthPrint;
        [DataMember]
        public string sAuthPrint
        {
            get { return _sAuthPrint; }
            set { _sAuthPrint = value; }
        }
        //输出权限
        private string _sAuthOutput;
        [DataMember]
        public string sAuthOutput
        {
            get { return _sAuthOutput; }
            set { _sAuthOutput = value; }
        }


       /// <summary>
       /// Not written by ToXML. It is kept only through DataContract serialization and the copy
       /// constructor.
       /// </summary>
       private string _sAuthSubmit;  //提交权限
        [DataMember]
        public string sAuthSubmit
        {
            get { return _sAuthSubmit; }
            set { _sAuthSubmit = value; }
        }


        //签字权限
        private string _sAuthConfirm;
        [DataMember]
        public string sAuthConfirm
        {
            get { return _sAuthConfirm; }
            set { _sAuthConfirm = value; }
        }
        //弃签权限
        private string _sAuthCancelConfirm;
        [DataMember]
        public string sAuthCancelConfirm
        {
            get { return _sAuthCancelConfirm; }
            set { _sAuthCancelConfirm = value; }
        }
        //结帐权限
        private string _sAuthClose;
        [DataMember]
        public string sAuthClose
        {
            get { return _sAuthClose; }
            set { _sAuthClose = value; }
        }
        //反结帐权限
        private string _sAuthOpen;
        [DataMember]
        public string sAuthOpen
        {
            get { return _sAuthOpen; }
            set { _sAuthOpen = value; }
        }

        //预留权限定义
        private string _sAuthDefine1;
        /// <summary>
        /// Twenty reserved permission slots follow. ToXML writes only sAuthDefine1 to sAuthDefine9.
        /// </summary>
        [DataMember]
        public string sAuthDefine1
        {
            get { return _sAuthDefine1; }
            set { _sAuthDefine1 = value; }
        }
        private string _sAuthDefine2;
        [DataMember]
        public string sAuthDefine2
        {
            get { return _sAuthDefine2; }
            set { _sAuthDefine2 = value; }
        }
        private string _sAuthDefine3;
        [DataMember]
        public string sAuthDefine3
        {
            get { return _sAuthDefine3; }
            set { _sAuthDefine3 = value; }
        }
        private string _sAuthDefine4;
        [DataMember]
        public string sAuthDefine4
        {
            get { return _sAuthDefine4; }
            set { _sAuthDefine4 = value; }
        }
        private string _sAuthDefine5;
        [DataMember]
        public string sAuthDefine5
        {
            get { return _sAuthDefine5; }
            set { _sAuthDefine5 = value; }
        }
        private string _sAuthDefine6;
        [DataMember]
        public string sAuthDefine6
        {
            get { return _sAuthDefine6; }
            set { _sAuthDefine6 = value; }
        }
        private string _sAuthDefine7;
        [DataMember]
        public string sAuthDefine7
        {
            get { return _sAuthDefine7; }
            set { _sAuthDefine7 = value; }
        }
        private string _sAuthDefine8;
        [DataMember]
        public string sAuthDefine8
        {
            get { return _sAuthDefine8; }
            set { _sAuthDefine8 = value; }
        }
        private string _sAuthDefine9;
        [DataMember]
        public string sAuthDefine9
        {
            get { return _sAuthDefine9; }
            set { _sAuthDefine9 = value; }
        }

        /// <summary>
        /// sAuthDefine10 to sAuthDefine20 are serialized and cloned, but ToXML leaves them out of
        /// its output.
        /// </summary>
        private string _sAuthDefine10;
        [DataMember]
        public string sAuthDefine10
        {
            get { return _sAuthDefine10; }
            set { _sAuthDefine10 = value; }
        }
        private string _sAuthDefine11;
        [DataMember]
        public string sAuthDefine11
        {
            get { return _sAuthDefine11; }
            set { _sAuthDefine11 = value; }
        }
        private string _sAuthDefine12;
        [DataMember]
        public string sAuthDefine12
        {
            get { return _sAuthDefine12; }
            set { _sAuthDefine12 = value; }
        }
        private string _sAuthDefine13;
        [DataMember]
        public string sAuthDefine13
        {
            get { return _sAuthDefine13; }
            set { _sAuthDefine13 = value; }
        }
        private string _sAuthDefine14;
        [DataMember]
        public string sAuthDefine14
        {
            get { return _sAuthDefine14; }
            set { _sAuthDefine14 = value; }
        }
        private string _sAuthDefine15;
        [DataMember]
        public string sAuthDefine15
        {
            get { return _sAuthDefine15; }
            set { _sAuthDefine15 = value; }
        }
        private string _sAuthDefine16;
        [DataMember]
        public string sAuthDefine16
        {
            get { return _sAuthDefine16; }
            set { _sAuthDefine16 = value; }
        }
        private string _sAuthDefine17;
        [DataMember]
        public string sAuthDefine17
        {
            get { return _sAuthDefine17; }
            set { _sAuthDefine17 = value; }
        }
        private string _sAuthDefine18;
        [DataMember]
        public string sAuthDefine18
        {
            get { return _sAuthDefine18; }
            set { _sAuthDefine18 = value; }
        }
        private string _sAuthDefine19;
        [DataMember]
        public string sAuthDefine19
        {
            get { return _sAuthDefine19; }
            set { _sAuthDefine19 = value; }
        }
        private string _sAuthDefine20;
        [DataMember]
        public string sAuthDefine20
        {
            get { return _sAuthDefine20; }
            set { _sAuthDefine20 = value; }
        }
        
        /// <summary>
        /// These are public fields, not properties. The reflection loop in the copy constructor
        /// skips them, and ToXML does not write them. They are carried only by DataContract
        /// serialization and by the explicit copies made in the constructors.
        /// </summary>
        [DataMember]
        public UIItem UIItem_DIS;

        [DataMember]
        public UIItem UIItem_PRN;

        [DataMember]
        public ViewItems ViewItems;

        #region 类科目定义
        //类单据名
        private string _sClassBillName;
        /// <summary>
        /// Of this category group, ToXML writes only sClassMode, sClassParentField and
        /// sClassPKField. sClassBillName, sClassDataFilter and bShowAllSubLevel are left out.
        /// </summary>
        [DataMember]
        public string sClassBillName
        {
            get { return _sClassBillName; }
            set { _sClassBillName = value; }
        }
        //类主键名
        private string _sClassPKField;
        [DataMember]
        public string sClassPKField
        {
            get { return _sClassPKField; }
            set { _sClassPKField = value; }
        }
        //过滤条件
        private string _sClassDataFilter;
        [DataMember]
        public string sClassDataFilter
        {
            get { return _sClassDataFilter; }
            set { _sClassDataFilter = value; }
        }
        //树型模式
        private string _sClassMode;
        [DataMember]
        public string sClassMode
        {
            get { return _sClassMode; }
            set { _sClassMode = value; }
        }
        //上级字段名
        private string _sClassParentField;
        [DataMember]
        public string sClassParentField
        {
            get { return _sClassParentField; }
            set { _sClassParentField = value; }
        }
        //显示所有下级
        private bool _bShowAllSubLevel;
        /// <summary>
        /// Defaults to false when the default constructor is used.
        /// </summary>
        [DataMember]
        public bool bShowAllSubLevel
        {
            get { return _bShowAllSubLevel; }
            set { _bShowAllSubLevel = value; }
        }
        #endregion

        //单据窗口名字
        private string _sBillFormName;
        /// <summary>
        /// Written by ToXML after the two pager attributes.
        /// </summary>
        [DataMember]
        public string sBillFormName
        {
            get { return _sBillFormName; }
            set { _sBillFormName = value; }
        }

        //User Defined Authoritys
        [DataMember]
        public string sAuthNew1 
        { 
            // These auto-implemented properties get compiler-generated storage. All ten sAuthNew
            // properties are written by ToXML.
            set;
            get; 
        }
        
        [DataMember]
        public string sAuthNew2
        {
            set;
            get;
        }
        
        [DataMember]
        public string sAuthNew3
        {
            set;
            get;
        }
        
        [DataMember]
        public string sAuthNew4
        {
            set;
            get;
        }
        
        [DataMember]
        public string sAuthNew5
        {
            set;
            get;
        }
        
        [DataMember]
        public string sAuthNew6
        {
            set;
            get;
        }
        
        [DataMember]
        public string sAuthNew7
        {
            set;
            get;
        }
        
        [DataMember]
        public string sAuthNew8
        {
            set;
            get;
        }
        
        [DataMember]
        public string sAuthNew9
        {
            set;
            get;
        }
        
        [DataMember]
        public string sAuthNew10
        {
            set;
            get;
        }

        //关键字 生注
        [DataMember]
        public string sKeyBussiness1
        {
            // The ten sKeyBussiness slots are auto-properties, and all of them are written to XML.
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness2
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness3
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness4
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness5
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness6
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness7
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness8
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness9
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyBussiness10
        {
            set;
            get;
        }

        //关键字 技术
        [DataMember]
        public string sKeyFinancial1
        {
            // The ten sKeyFinancial slots are auto-properties, and all of them are written to XML.
            // They are the last attributes ToXML emits.
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial2
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial3
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial4
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial5
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial6
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial7
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial8
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial9
        {
            set;
            get;
        }
        [DataMember]
        public string sKeyFinancial10
        {
            set;
            get;
        }

        //列表界面分页控件
        private string _sListPager;
        /// <summary>
        /// Written by ToXML just before sBillPager.
        /// </summary>
        [DataMember]
        public string sListPager 
        {
            get{
                return(_sListPager);
            }
            set{
                _sListPager=value;
            }
        }
        //单据界面分页控件
        private string _sBillPager;
        [DataMember]
        public string sBillPager
        {
            get
            {
                return (_sBillPager);
            }
            set
            {
                _sBillPager = value;
            }
        }

        /// <summary>
        /// sProofGroupPlan and bUseExtend are serialized and cloned, but ToXML does not write them.
        /// </summary>
        [DataMember]
        public string sProofGroupPlan { set; get; }

        [DataMember]
        public bool bUseExtend { set; get; }

        /// <summary>
        /// This is the backing field for HasPrintAuth. The [DataMember] attribute sits on the
        /// property, so the value is serialized under the property's name and not the field's.
        /// </summary>
        private bool hasPrintAuth;

        [DataMember]
        public bool HasPrintAuth
        {
            set { this.hasPrintAuth = value; }
            get { return this.hasPrintAuth; }
        }
        #endregion

        /// <summary>
        /// Returns a string of the form &lt;DATA&gt;&lt;BillItem sBillName="..."
        /// .../&gt;&lt;/DATA&gt;. It holds one attribute per listed property, set by SetAttribute
        /// in the order shown. It is not a full mirror of the object: the nested objects, the
        /// bools, WFDoc, xdoc and several string properties are not included.
        /// </summary>
        public string ToXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The fixed root element gives the BillItem element a parent, so the result is a
            // single well-formed document.
            xmlDoc.LoadXml("<DATA/>");

            // The element is created with no namespace. It stays detached until it is appended at
            // the end.
            XmlElement xe = xmlDoc.CreateElement("BillItem");
            xe.SetAttribute("sBillName", this.sBillName);
            xe.SetAttribute("sBillCaption", this.sBillCaption);
            xe.SetAttribute("sBillViewName", this.sBillViewName);
            xe.SetAttribute("sBillUIName_DIS", this.sBillUIName_DIS);
            xe.SetAttribute("sBillManyUIName", this.sBillManyUIName);
            xe.SetAttribute("sBillUIName_PRN", this.sBillUIName_PRN);
            xe.SetAttribute("sBillUIName_DIS_DEF", this.sBillUIName_DIS_DEF);
            xe.SetAttribute("sBillUIName_PRN_DEF", this.sBillUIName_PRN_DEF);
            xe.SetAttribute("sListViewName", this.sListViewName);
            xe.SetAttribute("sListUIName_DIS", this.sListUIName_DIS);
            xe.SetAttribute("sListUIName_PRN", this.sListUIName_PRN);
            xe.SetAttribute("sReferViewName", this.sReferViewName);
            xe.SetAttribute("sReferUIName", this.sReferUIName);
            xe.SetAttribute("sBillDataFilter", this.sBillDataFilter);
            xe.SetAttribute("sListDataFilter", this.sListDataFilter);
            xe.SetAttribute("sBusinessClass", this.sBusinessClass);
            xe.SetAttribute("sRootCaption", this.sRootCaption);
            xe.SetAttribute("sLevelRuleName", this.sLevelRuleName);
            xe.SetAttribute("sClassDataSource", this.sClassDataSource);
            xe.SetAttribute("sClassCodeField", this.sClassCodeField);
            xe.SetAttribute("sClassNameField", this.sClassNameField);
            xe.SetAttribute("sDetailsDataSource", this.sDetailsDataSource);
            xe.SetAttribute("sDetailsCodeField", this.sDetailsCodeField);
            xe.SetAttribute("sDetailsNameField", this.sDetailsNameField);
            xe.SetAttribute("sLinkField", this.sLinkField);
            xe.SetAttribute("sLinkMode", this.sLinkMode);
            xe.SetAttribute("sAuthLoad", this.sAuthLoad);
            xe.SetAttribute("sAuthNewByManual", this.sAuthNewByManual);
            xe.SetAttribute("sAuthModify", this.sAuthModify);
            xe.SetAttribute("sAuthDelete", this.sAuthDelete);
            xe.SetAttribute("sAuthPrint", this.sAuthPrint);
            xe.SetAttribute("sAuthPreview", this.sAuthPreview);
            xe.SetAttribute("sAuthOutput", this.sAuthOutput);
            xe.SetAttribute("sAuthConfirm", this.sAuthConfirm);
            xe.SetAttribute("sAuthCancelConfirm", this.sAuthCancelConfirm);
            xe.SetAttribute("sAuthClose", this.sAuthClose);
            xe.SetAttribute("sAuthOpen", this.sAuthOpen);
            xe.SetAttribute("sClassMode", this.sClassMode);
            xe.SetAttribute("sClassParentField", this.sClassParentField);
            xe.SetAttribute("sClassPKField", this.sClassPKField);
            xe.SetAttribute("sAuthDefine1", this.sAuthDefine1);
            xe.SetAttribute("sAuthDefine2", this.sAuthDefine2);
            xe.SetAttribute("sAuthDefine3", this.sAuthDefine3);
            xe.SetAttribute("sAuthDefine4", this.sAuthDefine4);
            xe.SetAttribute("sAuthDefine5", this.sAuthDefine5);
            xe.SetAttribute("sAuthDefine6", this.sAuthDefine6);
            xe.SetAttribute("sAuthDefine7", this.sAuthDefine7);
            xe.SetAttribute("sAuthDefine8", this.sAuthDefine8);
            xe.SetAttribute("sAuthDefine9", this.sAuthDefine9);
            xe.SetAttribute("sListPager", this.sListPager);
            xe.SetAttribute("sBillPager", this.sBillPager);
            xe.SetAttribute("sBillFormName", this.sBillFormName);

            xe.SetAttribute("sAuthNew1", this.sAuthNew1);
            xe.SetAttribute("sAuthNew2", this.sAuthNew2);
            xe.SetAttribute("sAuthNew3", this.sAuthNew3);
            xe.SetAttribute("sAuthNew4", this.sAuthNew4);
            xe.SetAttribute("sAuthNew5", this.sAuthNew5);
            xe.SetAttribute("sAuthNew6", this.sAuthNew6);
            xe.SetAttribute("sAuthNew7", this.sAuthNew7);
            xe.SetAttribute("sAuthNew8", this.sAuthNew8);
            xe.SetAttribute("sAuthNew9", this.sAuthNew9);
            xe.SetAttribute("sAuthNew10", this.sAuthNew10);

            xe.SetAttribute("sKeyBussiness1", this.sKeyBussiness1);
            xe.SetAttribute("sKeyBussiness2", this.sKeyBussiness2);
            xe.SetAttribute("sKeyBussiness3", this.sKeyBussiness3);
            xe.SetAttribute("sKeyBussiness4", this.sKeyBussiness4);
            xe.SetAttribute("sKeyBussiness5", this.sKeyBussiness5);
            xe.SetAttribute("sKeyBussiness6", this.sKeyBussiness6);
            xe.SetAttribute("sKeyBussiness7", this.sKeyBussiness7);
            xe.SetAttribute("sKeyBussiness8", this.sKeyBussiness8);
            xe.SetAttribute("sKeyBussiness9", this.sKeyBussiness9);
            xe.SetAttribute("sKeyBussiness10", this.sKeyBussiness10);

            xe.SetAttribute("sKeyFinancial1", this.sKeyFinancial1);
            xe.SetAttribute("sKeyFinancial2", this.sKeyFinancial2);
            xe.SetAttribute("sKeyFinancial3", this.sKeyFinancial3);
            xe.SetAttribute("sKeyFinancial4", this.sKeyFinancial4);
            xe.SetAttribute("sKeyFinancial5", this.sKeyFinancial5);
            xe.SetAttribute("sKeyFinancial6", this.sKeyFinancial6);
            xe.SetAttribute("sKeyFinancial7", this.sKeyFinancial7);
            xe.SetAttribute("sKeyFinancial8", this.sKeyFinancial8);
            xe.SetAttribute("sKeyFinancial9", this.sKeyFinancial9);
            xe.SetAttribute("sKeyFinancial10", this.sKeyFinancial10);

            // The element is appended only after every attribute is set, so there is no point at
            // which the document holds a half-filled BillItem.
            xmlDoc.DocumentElement.AppendChild(xe);

            // LoadXml was given no XML declaration, so OuterXml returns just the element markup,
            // with no leading <?xml ...?> header.
            return xmlDoc.OuterXml;
        }

        #region 扩展使用的属性，字符串属性仅仅用于标识，实际使用数据对象
        private string _filterString;

        /// <summary>
        /// This is the backing store for the xdoc property.
        /// </summary>
        private string _xDoc;

        /// <summary>
        /// This is the backing store for the WFDoc property.
        /// </summary>
        private string _WFDoc;
        #endregion

    }
}
