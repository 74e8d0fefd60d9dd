/*
 * Defines the data carriers for service calls and the view models behind filter and grouping
 * settings. FileInformation describes one piece of a file transfer and copies itself by writing
 * itself out with a serializer and reading the result back. FlterModel and FilterModel_Adv carry
 * filter conditions as data contracts. FilterSetDetailModel, FilterSetMailModel and GroupSetModel
 * raise change notifications for data binding, but only on some of their properties. Login holds
 * the session context: Encode flattens part of it into one string delimited by '||', and Decode
 * rebuilds it by position, so the two must keep the same field order.
 */
using CALNERO.SharedUtilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 文件传输包含的信息类
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "EC.ServiceEntities", Name = "FileInformation")]
    public class FileInformation
    {
        /// <summary>
        /// 文件总长度，字节
        /// </summary>
        [DataMember(Name = "Length", IsRequired = true)]
        public long Length { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember(Name = "FileName", IsRequired = true)]
        public string FileName { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        [DataMember(Name = "FilePath", IsRequired = true)]
        public string FilePath { get; set; }
        /// <summary>
        /// 文件本块文件内容
        /// </summary>
        [DataMember(Name = "Data")]
        public byte[] Data { get; set; }
        /// <summary>
        /// 文件本块在整个文件中的偏移位置
        /// </summary>
        [DataMember(Name = "Offset", IsRequired = true)]
        public long Offset { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DataMember(Name = "Error")]
        public string Error { get; set; }

        /// <summary>
        /// 上传缓存值
        /// </summary>
        private int maxSize = 1048576;// 1M块
        /// <summary>
        /// 上传缓存值
        /// </summary>
        [DataMember(Name = "MaxSize")]
        public int MaxSize { get { return maxSize; } set { maxSize = value; } }

        /// <summary>
        /// 文件类型
        /// </summary>
        [DataMember(Name = "FileType")]
        public string FileType { get; set; }

        /// <summary>
        /// 新的文件名称
        /// </summary>
        [DataMember(Name = "FileNameNew")]
        public string FileNameNew { get; set; }

        /// <summary>
        /// 表名称
        /// </summary>
        [DataMember(Name = "TableName")]
        public string TableName { get; set; }

        /// <summary>
        /// 关键值
        /// </summary>
        [DataMember(Name = "KeyValue")]
        public string KeyValue { get; set; }

        /// <summary>
        /// 标识生效状态
        /// </summary>
        [DataMember(Name = "bSXZT")]
        public bool bSXZT { get; set; }

        #region 与GX_Ord_ShareFileVersion关联的字段

        /// <summary>
        /// 文件类型
        /// </summary>
        [DataMember(Name = "cFileType")]
        public string cFileType { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember(Name = "cVersion")]
        public string cVersion { get; set; }
        /// <summary>
        /// 工序单号
        /// </summary>
        [DataMember(Name = "cGXDH")]
        public string cGXDH { get; set; }
        /// <summary>
        /// 工序名称
        /// </summary>
        [DataMember(Name = "cGXMC")]
        public string cGXMC { get; set; }
        /// <summary>
        /// 工序序号
        /// </summary>
        [DataMember(Name = "cGXXH")]
        public string cGXXH { get; set; }
        /// <summary>
        /// 工序序号
        /// </summary>
        [DataMember(Name = "iGXXH")]
        public int iGXXH { get; set; }
        /// <summary>
        /// 生效日期
        /// </summary>
        [DataMember(Name = "dSXRQ")]
        public DateTime dSXRQ { get; set; }

        #endregion
        /// <summary>
        /// 一个FileInformation的拷贝，并包含FileInformation.Data内容。
        /// </summary>
        /// <returns></returns>
        public FileInformation DeepClone()
        {
            // Copies by writing this object with DataContractSerializer into an in-memory stream
            // and reading it back, so the result shares no references with the original and Data
            // comes back as a new array. Only members marked DataMember make the trip, and here
            // that covers every property, MaxSize included. On the read side the constructor and
            // field initializers do not run, so MaxSize ends up with whatever value was written,
            // not the 1M default.
            using (Stream objectStream = new MemoryStream())
            {
                // The serializer is built for FileInformation alone, and the same instance both
                // writes and reads, so the contract names match on both sides.
                DataContractSerializer serializer = new DataContractSerializer(typeof(FileInformation));
                serializer.WriteObject(objectStream, this);
                // Writing leaves the position at the end of the stream. Without rewinding,
                // ReadObject would find nothing to read and throw.
                objectStream.Seek(0, SeekOrigin.Begin);

                // Whatever this serializer reads back is a FileInformation, so the 'as' cast does
                // not produce null here.
                return serializer.ReadObject(objectStream) as FileInformation;
            }
        }
    }
    /// <summary>
    /// 筛选条件具体设置模型
    /// </summary>
    public class FilterSetDetailModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Of this model's properties, only FilterBy raises PropertyChanged. MID, DID, 过滤组别,
        /// SystemSortNo, FieldNameEx, FilterItemCaption and AutoSave change without notice, so a
        /// bound view does not refresh when they are set in code.
        /// </summary>
        public int MID { get; set; }

        public int DID { get; set; }

        public string 过滤组别 { get; set; }

        public int SystemSortNo { get; set; }

        public string FieldNameEx { get; set; }

        public string FilterItemCaption { get; set; }

        private bool _FilterBy;
        public bool FilterBy
        {
            get { return _FilterBy; }
            set {
                // Returning on an equal value means repeated assignments raise no notification,
                // for example when a two-way binding writes back the value it has just read.
                if (this._FilterBy == value) return;
                _FilterBy = value;
                NotifyPropertyChanged("FilterBy");
            }
        }

        public bool AutoSave { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyName)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// 筛选视图模型
    /// </summary>
    public class FilterSetMailModel : INotifyPropertyChanged
    {

        public int MID { get; set; }

        public string cUserID { get; set; }

        public string sBillName { get; set; }

        /// <summary>
        /// Five properties of this model notify on change: cProjectName, bPublic, bDefault,
        /// bViewDet and bViewSum. MID, cUserID, sBillName, sViewName and bAutoSave are plain
        /// properties that notify no one.
        /// </summary>
        private string _cProjectName;
        public string cProjectName
        {
            get { return _cProjectName; }
            set
            {
                // String == compares content, so assigning a different instance with the same text
                // returns early and raises nothing.
                if (this._cProjectName == value) return;
                _cProjectName = value;
                NotifyPropertyChanged("cProjectName");
            }
        }

        /// <summary>
        /// sViewName is a plain property, so binding a view to it sees only the value present when
        /// the binding reads it.
        /// </summary>
        public string sViewName { get; set; }

        private bool _bPublic;
        public bool bPublic
        {
            get { return _bPublic; }
            set
            {
                if (this._bPublic == value) return;
                _bPublic = value;
                NotifyPropertyChanged("bPublic");
            }
        }

        private bool _bDefault;
        public bool bDefault
        {
            get { return _bDefault; }
            set
            {
                if (this._bDefault == value) return;
                _bDefault = value;
                NotifyPropertyChanged("bDefault");
            }
        }

        private bool _bViewDet;
        public bool bViewDet
        {
            get { return _bViewDet; }
            set
            {
                if (this._bViewDet == value) return;
                _bViewDet = value;
                NotifyPropertyChanged("bViewDet");
            }
        }

        private bool _bViewSum;
        public bool bViewSum
        {
            get { return _bViewSum; }
            set
            {
                if (this._bViewSum == value) return;
                _bViewSum = value;
                NotifyPropertyChanged("bViewSum");
            }
        }

        public bool bAutoSave { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyName)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// 用于传递服务器端数据查询条件查询
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true, Namespace = "EC.ServicesEntities")]
    public class FlterModel
    {

        /// <summary>
        /// Because the class contract sets IsReference, the serializer writes each instance once
        /// and refers back to it by id. The same object placed twice in a graph therefore comes
        /// back as one shared instance.
        /// </summary>
        [DataMember]
        public EmRowType RowType { get; set; }

        [DataMember]
        public string 过滤组别 { get; set; }

        [DataMember]
        public string BOName { get; set; }
        [DataMember]
        public string FieldNameEx { get; set; }

        [DataMember]
        public string FilterItemName { get; set; }

        [DataMember]
        public string FilterItemCaption { get; set; }

        [DataMember]
        public string FilterLink { get; set; }

        [DataMember]
        public bool AutoSave { get; set; }

        /// <summary>
        /// The two operator and value pairs use setters that return early on an equal value. Unlike
        /// the view models, they raise no notification, so the guard only avoids rewriting the
        /// field.
        /// </summary>
        string _Operator1;
        [DataMember]
        public string Operator1
        {
            get { return _Operator1; }
            set
            {
                if (this._Operator1 == value) return;
                _Operator1 = value;
            }
        }


        string _ConditionValue1;
        [DataMember]
        public string ConditionValue1
        {
            get { return _ConditionValue1; }
            set
            {
                if (this._ConditionValue1 == value) return;
                _ConditionValue1 = value;
            }
        }

        string _Operator2;
        [DataMember]
        public string Operator2
        {
            get { return _Operator2; }
            set
            {
                if (this._Operator2 == value) return;
                _Operator2 = value;
            }
        }

        string _ConditionValue2;
        [DataMember]
        public string ConditionValue2
        {
            get { return _ConditionValue2; }
            set
            {
                if (this._ConditionValue2 == value) return;
                _ConditionValue2 = value;
            }
        }

        [DataMember]
        public bool NotNullForFilter { get; set; }
        [DataMember]
        public bool SingleValue { get; set; }
        [DataMember]
        public string DataType { get; set; }
        [DataMember]
        public string EnumRuleName { get; set; }
        [DataMember]
        public string ReferRule { get; set; }

        [DataMember]
        public bool NotSpell { get; set; }

        /// <summary>
        /// Here FilterGroup is an int, while FilterModel_Adv has a property of the same name typed
        /// as string. Copying between the two classes needs a conversion.
        /// </summary>
        [DataMember]
        public int FilterGroup { get; set; }

        [DataMember]
        public string FilterGroupRelation { get; set; }
    }
    /// <summary>
    /// 用户版和web版用于传递服务器端数据查询条件高级查询
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true, Namespace = "EC.ServicesEntities")]
    public class FilterModel_Adv
    {
        /// <summary>
        /// editflag has no DataMember, so the data contract does not serialize it, and a
        /// deserialized instance holds the enum's default value.
        /// </summary>
        public RowEditFlag editflag { get; set; }

        [DataMember]
        public EmRowType RowType { get; set; }

        [DataMember]
        public string 过滤组别 { get; set; }

        /// <summary>
        /// Here the grouping key is a string, unlike the int FilterGroup of FlterModel. The setter
        /// returns on an equal value and notifies no one.
        /// </summary>
        string _FilterGroup;
        [DataMember]
        public string FilterGroup
        {
            get { return _FilterGroup; }
            set
            {
                if (this._FilterGroup == value) return;
                _FilterGroup = value;
            }
        }
        /// <summary>
        /// FilterIndex is a plain int with the same guarded setter, and it raises no change event.
        /// </summary>
        int _FilterIndex;
        [DataMember]
        public int FilterIndex
        {
            get { return _FilterIndex; }
            set
            {
                if (this._FilterIndex == value) return;
                _FilterIndex = value;
            }
        }

        string _FilterGroupRelation;
        [DataMember]
        public string FilterGroupRelation
        {
            get { return _FilterGroupRelation; }
            set
            {
                if (this._FilterGroupRelation == value) return;
                _FilterGroupRelation = value;
            }
        }

        [DataMember]
        public string BOName { get; set; }
        [DataMember]
        public string FieldNameEx { get; set; }

        [DataMember]
        public string FilterItemName { get; set; }

        [DataMember]
        public string FilterItemCaption { get; set; }

        [DataMember]
        public string FilterLink { get; set; }

        [DataMember]
        public bool AutoSave { get; set; }

        string _Operator1;
        [DataMember]
        public string Operator1
        {
            get { return _Operator1; }
            set
            {
                if (this._Operator1 == value) return;
                _Operator1 = value;
            }
        }


        string _ConditionValue1;
        [DataMember]
        public string ConditionValue1
        {
            get { return _ConditionValue1; }
            set
            {
                if (this._ConditionValue1 == value) return;
                _ConditionValue1 = value;
            }
        }

        string _Operator2;
        [DataMember]
        public string Operator2
        {
            get { return _Operator2; }
            set
            {
                if (this._Operator2 == value) return;
                _Operator2 = value;
            }
        }

        string _ConditionValue2;
        [DataMember]
        public string ConditionValue2
        {
            get { return _ConditionValue2; }
            set
            {
                if (this._ConditionValue2 == value) return;
                _ConditionValue2 = value;
            }
        }

        [DataMember]
        public bool NotNullForFilter { get; set; }
        [DataMember]
        public bool SingleValue { get; set; }
        [DataMember]
        public string DataType { get; set; }
        [DataMember]
        public string EnumRuleName { get; set; }
        [DataMember]
        public string ReferRule { get; set; }

        /// <summary>
        /// This id appears only in the advanced model and has no counterpart in FlterModel.
        /// </summary>
        [DataMember]
        public int DO_Sys_BODetails_ID { get; set; }

        [DataMember]
        public bool NotSpell { get; set; }

    }
    /// <summary>
    /// 筛选视图显示
    /// </summary>
    public class GroupSetModel : INotifyPropertyChanged
    {
        public int TKF_ST_Z_ID { get; set; }


        public string sFieldNameEx { get; set; }

        public string sFieldCaption { get; set; }
        public bool bSystemFixGroup { get; set; }

        /// <summary>
        /// Three properties of this model notify on change: bGroupBy, cSortType and iSortPRI.
        /// TKF_ST_Z_ID, sFieldNameEx, sFieldCaption, bSystemFixGroup and bSystemFixSort do not.
        /// </summary>
        private bool _bGroupBy;
        public bool bGroupBy
        {
            get { return _bGroupBy; }
            set
            {
                if (this._bGroupBy == value) return;
                _bGroupBy = value;
                NotifyPropertyChanged("bGroupBy");
            }
        }


        public bool bSystemFixSort { get; set; }

        private string _cSortType;
        public string cSortType
        {
            get { return _cSortType; }
            set
            {
                if (this._cSortType == value) return;
                _cSortType = value;
                NotifyPropertyChanged("cSortType");
            }
        }

        /// <summary>
        /// Assigning the same priority number again returns early without an event.
        /// </summary>
        private int _iSortPRI;
        public int iSortPRI
        {
            get { return _iSortPRI; }
            set
            {
                if (this._iSortPRI == value) return;
                _iSortPRI = value;
                NotifyPropertyChanged("iSortPRI");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                // With no subscribers the event is null and nothing is raised.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// 用于关联单据查询的内容传值
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class JoinFindInfo
    {
        [DataMember]
        public int MID { get; set; }

        [DataMember]
        public string cBillType { get; set; }

        /// <summary>
        /// FormatBillType has no DataMember, so it is not transmitted and stays null after
        /// deserialization unless the receiving side sets it.
        /// </summary>
        public string FormatBillType { get; set; }

        [DataMember]
        public string cCode { get; set; }

        [DataMember]
        public DateTime dDate { get; set; }

        /// <summary>
        /// Computed from dDate on every read using the pattern yyyy-MM-dd: a four-digit year, then
        /// a two-digit month and day, with the time of day dropped. It is not a data member, so the
        /// receiver recalculates it from dDate rather than receiving it.
        /// </summary>
        public string FormatDate
        {
            get
            {
                return dDate.ToString("yyyy-MM-dd");
            }
        }

        [DataMember]
        public string cCusVenName_CVP { get; set; }

        [DataMember]
        public string cCusVenName_Dep { get; set; }
    }
    /// <summary>
    /// The properties below travel together as a data contract, and 34 of them also travel through
    /// Encode and Decode as a delimited string.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Login
    {
        [DataMember]
        public string strOperatorID { set; get; }
        [DataMember]
        public string strOperatorName { set; get; }
        [DataMember]
        public string strPhoneNum { set; get; }
        [DataMember]
        public string strLowerLevel { set; get; }
        [DataMember]
        public string strOperateDate { set; get; }
        [DataMember]
        public bool bIsAdmin { set; get; }



        /// <summary>
        /// The setter below writes this backing field, but the getter never reads it.
        /// </summary>
        string _strSystemDateFull;
        [DataMember]
        public string strSystemDateFull
        {
            // Every read returns the local clock at the moment of the call. Serializing this
            // object or calling Encode therefore sends the sender's current time rather than a
            // stored value.
            get
            {
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                _strSystemDateFull = value;
                // A non-empty value also sets the backing field of strSystemDate to its date part.
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read. Null or empty is copied as is.
                if (!string.IsNullOrEmpty(value))
                {
                    _strSystemDate = DateTime.Parse(value).ToString("yyyy-MM-dd");
                }
                else
                {
                    _strSystemDate = value;
                }

            }
        }


        string _strSystemDate;
        [DataMember]
        public string strSystemDate
        {
            get
            {
                // Like strSystemDateFull, every read returns today's local date. A value passed to
                // the setter is only stored in _strSystemDate.
                return DateTime.Now.ToString("yyyy-MM-dd");
            }
            set { _strSystemDate = value; }
        }

        [DataMember]
        public LangSetting OffiLang { set; get; }
        [DataMember]
        public LangSetting AuxiLang { set; get; }
        [DataMember]
        public InterfaceLayoutSetting InterfaceLayout { set; get; }

        [DataMember]
        public string strCurrencyCode { set; get; }
        [DataMember]
        public string strCurrencyName { set; get; }
        [DataMember]
        public string strConversionType { set; get; }
        [DataMember]
        public double dblExchRate { set; get; }

        [DataMember]
        public string strAccountID { set; get; }
        [DataMember]
        public string strAccountName { set; get; }
        [DataMember]
        public string strAccountType { set; get; }
        [DataMember]
        public string strPassword { set; get; }

        [DataMember]
        public LoginType loginType { set; get; }

        [DataMember]
        public List<PerFingerInfo> PerFingerInfos
        {
            get;
            set;
        }

        [DataMember]
        public string LoginGUID { set; get; }
        [DataMember]
        public string ClientGUID { set; get; }

        [DataMember]
        public string WebGUID { set; get; }
        [DataMember]
        public string strMacAddress { set; get; }
        [DataMember]
        public string strMainAccID { set; get; }
        [DataMember]
        public bool IsTrialVersion { set; get; }

        /// <summary>
        /// 添加账套年期的信息
        /// </summary>
        [DataMember]
        public string strStartYear { set; get; }
        [DataMember]
        public string strStartMonth { set; get; }
        [DataMember]
        public string strPeriodBeginDate { set; get; }
        [DataMember]
        public string strPeriodEndDate { set; get; }
        /// <summary>
        /// This public field is marked DataMember. Its initializer runs when code constructs the
        /// object, but a deserialized instance takes the value from the message instead. Encode
        /// does not include it.
        /// </summary>
        [DataMember]
        public string strLinkAccountID = "[10.11.6.114].UFDATA_001_2017";
        /// <summary>
        /// 添加操作年期，通常等于当前年期
        /// </summary>
        [DataMember]
        public string strZZYear { set; get; }
        [DataMember]
        public string strZZMonth { set; get; }
        [DataMember]
        public NetWorkType NetWork { set; get; }
        [DataMember]
        public string ClientIP { set; get; }
        [DataMember]
        public string DataQueryOperType { set; get; }

        /// <summary>
        /// 是否使用了老版本的分页分组,查询
        /// </summary>
        [DataMember]
        public Dictionary<string,string> dicUseLXPageationBO { set; get; }

        [DataMember]
        public Dictionary<string,string> dicUseOriDGBO { set; get; }

        [DataMember]
        public int iBatchSize { set; get; }

        [DataMember]
        public int iLimitSize { set; get; }

        [DataMember]
        public bool bUseOriDG { set; get; }

        /// <summary>
        /// 添加服务器端到插件后台作为业务逻辑处理类的标示符
        /// </summary>
        [DataMember]
        public string cClientBusinessAsBLPCL { set; get; }

        /// <summary>
        /// Joins 34 values with '||' in a fixed order, positions 0 to 33, which Decode reads back
        /// by position. Adding, removing or reordering a value here must be mirrored there. Null
        /// strings become empty fields, enums are written by name and booleans as True or False.
        /// Values must not contain '||', since Decode splits on it and every later position would
        /// shift. PerFingerInfos, strLinkAccountID, DataQueryOperType, both dictionaries,
        /// iBatchSize, iLimitSize, bUseOriDG and cClientBusinessAsBLPCL are not included.
        /// </summary>
        public string Encode()
        {
            return (AuxiLang).ToString() + "||" + bIsAdmin.ToString() + "||" + dblExchRate.ToString() + "||" + LoginGUID + "||" + (loginType).ToString() + "||" + (OffiLang).ToString() + "||" + (strAccountID) + "||" + (strAccountName) + "||" + (strConversionType) + "||" + (strCurrencyCode) + "||" + (strCurrencyName) + "||" + (strOperateDate) + "||" + (strOperatorID) + "||" + (strOperatorName) + "||" + (strPassword) + "||" + (strSystemDate) + "||" + (strSystemDateFull) + "||" + (WebGUID) + "||" + (ClientGUID) + "||" + (strMacAddress) + "||" + (strMainAccID) + "||" + (IsTrialVersion.ToString()) + "||" + (strStartYear) + "||" + (strStartMonth) + "||" + (strPeriodBeginDate) + "||" + (strPeriodEndDate) + "||" + (strAccountType) + "||" + (InterfaceLayout).ToString() + "||" + (NetWork).ToString() + "||" + ClientIP + "||" + strPhoneNum + "||" + strLowerLevel + "||" + (strZZYear) + "||" + (strZZMonth);
        }

        /// <summary>
        /// Reverses Encode by splitting on '||' and assigning each entry to the property at the
        /// same position.
        /// </summary>
        public void Decode(string para)
        {
            // An empty string leaves every property unchanged.
            if (para.Length == 0) return;
            // StringSplitOptions.None keeps empty entries, so a field that was null or empty at
            // encode time still holds its slot. For example, 'A||||B' yields three entries with an
            // empty middle one.
            string[] strTemp = para.Split(new string[] { "||" }, StringSplitOptions.None);

            // Enum.Parse ignores case and also accepts numeric text. An empty or unknown name
            // throws, and unlike positions 27 and 28, positions 0, 4 and 5 have no catch.
            AuxiLang = (LangSetting)Enum.Parse(typeof(LangSetting), strTemp[0], true);
            bIsAdmin = TypeConverter.NullToBool(strTemp[1]);
            dblExchRate = TypeConverter.NullToDbl(strTemp[2]);
            LoginGUID = strTemp[3];
            loginType = (LoginType)Enum.Parse(typeof(LoginType), strTemp[4], true);
            OffiLang = (LangSetting)Enum.Parse(typeof(LangSetting), strTemp[5], true);
            strAccountID = strTemp[6];
            strAccountName = strTemp[7];
            strConversionType = strTemp[8];
            strCurrencyCode = strTemp[9];
            strCurrencyName = strTemp[10];
            strOperateDate = strTemp[11];
            strOperatorID = strTemp[12];
            strOperatorName = strTemp[13];
            strPassword = strTemp[14];
            // The order matters here. strSystemDateFull is assigned next, and its setter
            // overwrites the same backing field with the date part of entry 16 whenever that entry
            // is non-empty.
            strSystemDate = strTemp[15];
            strSystemDateFull = strTemp[16];
            WebGUID = strTemp[17];
            ClientGUID = strTemp[18];
            strMacAddress = strTemp[19];
            strMainAccID = strTemp[20];
            // Convert.ToBoolean accepts the True or False text written by Encode, ignoring case.
            // It throws FormatException on anything else, including an empty entry.
            IsTrialVersion = Convert.ToBoolean(strTemp[21]);
            strStartYear = strTemp[22];
            strStartMonth = strTemp[23];
            strPeriodBeginDate = strTemp[24];
            strPeriodEndDate = strTemp[25];
            strAccountType = strTemp[26];
            // If parsing fails or the entry is absent, InterfaceLayout falls back to FormMenu
            // instead of letting the exception escape.
            try
            {
                InterfaceLayout = (InterfaceLayoutSetting)Enum.Parse(typeof(InterfaceLayoutSetting), strTemp[27], true);
            }
            catch
            {
                InterfaceLayout = InterfaceLayoutSetting.FormMenu;
            }
            // NetWork falls back to LAN in the same way when entry 28 cannot be parsed or read.
            try
            {
                NetWork = (NetWorkType)Enum.Parse(typeof(NetWorkType), strTemp[28], true);
            }
            catch
            {
                NetWork = NetWorkType.LAN;
            }
            // Reading position 29 throws IndexOutOfRangeException when the string has fewer than
            // 30 entries, and the catch turns that into an empty ClientIP.
            try
            {
                ClientIP = strTemp[29];
            }
            catch
            {
                ClientIP = "";
            }
            // Positions 30 to 33 hold the last four values Encode writes: phone number, lower
            // level, then the operating year and month.
            strPhoneNum = strTemp[30];
            strLowerLevel = strTemp[31];
            strZZYear = strTemp[32];
            strZZMonth = strTemp[33];
        }

    }
}
