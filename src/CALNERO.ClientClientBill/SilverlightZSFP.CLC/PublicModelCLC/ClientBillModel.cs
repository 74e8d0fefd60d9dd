using CALNERO.SharedUtilities;

namespace CALNERO.ServicesEntities
{
  public class ClientBillModel
    {
       #region Property

        /// <summary>
        /// 页面状态
        /// </summary>
        public enmModeType ModeType { get; set; }

        /// <summary>
        /// 属性名
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// 实体项目
        /// </summary>
        public enmItemForm ItemForm { get; set; }

        /// <summary>
        /// 实体行号
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// 项目名
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 项目值
        /// </summary>
        public object ItemValue { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public enmRowOperType RowOperType { get; set; }

        /// <summary>
        /// 业务对象名称
        /// </summary>
        public string BOName { get; set; }

        /// <summary>
        /// 打印表头数据
        /// </summary>
        public object PG_PrintData { get; set; }

        /// <summary>
        /// 打印表体数据
        /// </summary>
        public object PG_PrintUsExcelParamList { get; set; }

       #endregion
    }
}
