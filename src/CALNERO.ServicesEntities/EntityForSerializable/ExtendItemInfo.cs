namespace CALNERO.ServicesEntities
{
    public class ExtendItemInfo
    {
        /// <summary>
        /// 业务单据名称
        /// </summary>
        public string BillName { get; set; }
        
        /// <summary>
        /// 实体名称
        /// </summary>
        public string BOName { get; set; }
        
        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 扩展规则内容
        /// </summary>
        public string Rule { get; set; }
    }
}
