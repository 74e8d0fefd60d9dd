namespace CALNERO.ServicesEntities
{

    /// <summary>
    /// 打印模板实体类
    /// </summary>
    public class ProofModel
    {
        /// <summary>
        /// 模版Id
        /// </summary>
        public int ProofTemplateID { get; set; }
        /// <summary>
        /// 模板编码
        /// </summary>
        public string cTemplateCode { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string cTemplateName { get; set; }

        /// <summary>
        /// DataItems 
        /// </summary> 
        public DataItems DataItems { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProofModel()
        {
        }
    }
}
