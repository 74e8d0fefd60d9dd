/*
 * Carries a page of string data items for serialization, along with sum rows, page-sum rows, the
 * first items of the next page, BOF/EOF flags and identifying strings. The constructor creates
 * empty lists for the five backing-field collections, and every other property keeps its default
 * until a caller sets it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DataItems
    {
        private List<string> _Items;
        [DataMember]
        public List<string> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }

        private List<string> _DataSumItems;
        [DataMember]
        public List<string> DataSumItems
        {
            get { return _DataSumItems; }
            set { _DataSumItems = value; }
        }

        private List<string> _DataPageSumItems;
        [DataMember]
        public List<string> DataPageSumItems
        {
            get { return _DataPageSumItems; }
            set { _DataPageSumItems = value; }
        }

        private List<string> _NextPageFirstDataItems;
        [DataMember]
        public List<string> NextPageFirstDataItems
        {
            get { return _NextPageFirstDataItems; }
            set { _NextPageFirstDataItems = value; }
        }

        /// <summary>
        /// BOF and EOF are plain flags that nothing here sets, so both stay false until a caller
        /// assigns them.
        /// </summary>
        [DataMember]
        public bool BOF
        { set; get; }

        [DataMember]
        public bool EOF
        { set; get; }

        [DataMember]
        public string CodeType
        { set; get; }

        [DataMember]
        public string CodeFieldName
        { set; get; }

        [DataMember]
        public string xdoc
        { set; get; }

        /// <summary>
        /// This list has no backing field and the constructor does not create it, so it is null
        /// until assigned.
        /// </summary>
        [DataMember]
        public List<string> byFieldNameList
        { set; get; }

        #region 扩展使用的属性，字符串属性仅仅用于标识，实际使用数据对象
        [DataMember]
        public string AccID
        { set; get; }

        [DataMember]
        public string WFDoc
        { set; get; }

        [DataMember]
        public string sBillName
        { set; get; }



        /// <summary>
        /// Each dictionary maps a string key to a bool, and the outer list starts empty.
        /// </summary>
        private List<Dictionary<string, bool>> _dicFldAuthJudges;

        [DataMember]
        public List<Dictionary<string,bool>> dicFldAuthJudges
        {
            get { return _dicFldAuthJudges; }
            set { this._dicFldAuthJudges = value; }
        }
        #endregion

        /// <summary>
        /// Setters can later replace any list with null, so non-null lists are guaranteed only
        /// right after construction.
        /// </summary>
        public DataItems()
        {
            this._Items = new List<string>();
            this._DataSumItems = new List<string>();
            this._DataPageSumItems = new List<string>();
            this._dicFldAuthJudges = new List<Dictionary<string, bool>>();
            this._NextPageFirstDataItems = new List<string>();
        }
    }
}
