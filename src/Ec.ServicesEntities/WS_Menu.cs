using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 该菜单存储表结构，与配置定义文件相符合
    /// </summary>
    [Serializable]
    [DataContract]
    public class WS_Menu
    {
        /// <summary>
        /// 账套标识
        /// </summary>
        [DataMember]
        public string cAccID
        { set; get; }

        /// <summary>
        /// 公司标识
        /// </summary>
        [DataMember]
        public string cAuthID
        { set; get; }

        /// <summary>
        /// 菜单编号
        /// </summary>
        [DataMember]
        public string cMenuID
        { set; get; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        [DataMember]
        public string cMenuName
        { set; get; }

        /// <summary>
        /// XAML文件名称
        /// </summary>
        [DataMember]
        public string cCommand
        { set; get; }

        /// <summary>
        /// 是否可见
        /// </summary>
        [DataMember]

        public bool bVisible
        { set; get; }

        /// <summary>
        /// 是否默认菜单
        /// </summary>
        [DataMember]
        public bool bSystem
        { set; get; }

        /// <summary>
        /// 中文名称
        /// </summary>
        [DataMember]
        public string cMenuNameCN
        { set; get; }

        /// <summary>
        /// 台湾名称
        /// </summary>
        [DataMember]
        public string cMenuNameTW
        { set; get; }

        /// <summary>
        /// 英文名称
        /// </summary>
        [DataMember]
        public string cMenuNameEN
        { set; get; }

        /// <summary>
        /// 其他名称
        /// </summary>
        [DataMember]
        public string cMenuNameQT
        { set; get; }

        /// <summary>
        /// 是否主菜单
        /// </summary>
        [DataMember]
        public bool bMainMenu
        { set; get; }

        /// <summary>
        /// 是否存在主菜单
        /// </summary>
        [DataMember]
        public bool bHasMainDrop
        { set; get; }

        /// <summary>
        /// 是否添加至主列表
        /// </summary>
        [DataMember]
        public bool bHasMainList
        { set; get; }

        /// <summary>
        /// 是否添加至子列表
        /// </summary>
        [DataMember]
        public bool bHasSubList
        { set; get; }

        /// <summary>
        /// 是否有撤销按钮
        /// </summary>
        [DataMember]
        public bool bHasCancel
        { set; get; }

        /// <summary>
        /// 撤销至
        /// </summary>
        [DataMember]
        public string cCancelMenuID
        { set; get; }

        /// <summary>
        /// 主菜单编号
        /// </summary>
        [DataMember]
        public string cMainMenuID
        { set; get; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        [DataMember]
        public string cMenuType
        { set; get; }

        /// <summary>
        /// 对应的列表配置菜单编号
        /// </summary>
        [DataMember]
        public string cListMenuID
        { set; get; }

        /// <summary>
        /// 是否存在为本菜单快捷入口
        /// </summary>
        [DataMember]
        public bool IsMyDailyWork
        { set; get; }

        /// <summary>
        /// 快捷入口类型(0为基础快捷按钮；1表单自定义快捷按钮)
        /// </summary>
        [DataMember]
        public int iMyDailyWorkType
        { set; get; }

        /// <summary>
        /// 图标序号
        /// </summary>
        [DataMember]
        public string cIconNum
        { set; get; }

        /// <summary>
        /// 单据分组
        /// </summary>
        [DataMember]
        public string cMenuGroup
        { set; get; }

        /// <summary>
        /// 单据排序号
        /// </summary>
        [DataMember]
        public int iOrder
        { set; get; }
    }
}
