using CALNERO.SharedUtilities;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 字段信息实体
    /// </summary>
    public class FieldInfo
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 取值
        /// </summary>
        public string FieldValue { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public XQDataType DataType { get; set; }

        /// <summary>
        /// 比较运算查询类型
        /// </summary>
        public XQComparisonOperator ComparisonOperator { get; set; }

        /// <summary>
        /// 与或查询类型
        /// </summary>
        public XQLogicalOperator LogicalOperator { get; set; }

        /// <summary>
        /// 括号类型
        /// </summary>
        public ScriptFilterType ScriptFilterType { get; set; }

        /// <summary>
        /// 左右括号类型
        /// </summary>
        public BracketType BracketType { get; set; }

        /// <summary>
        /// 括号个数
        /// </summary>
        public int BracketCount { get; set; }

        /// <summary>
        /// 排序类型
        /// </summary>
        public OrderType OrderType { get; set; }

        /// <summary>
        /// 分组统计
        /// </summary>
        public string GroupBy { get; set; }
    }
}
