using CALNERO.SharedUtilities;

namespace CALNERO.ServicesEntities
{
    public class WorkFlowVar
    {
        /// <summary>
        /// 全局标识，主键
        /// </summary>
        public int DO_SYS_WorkFlowVar_ID { get; set; }

        /// <summary>
        /// 变量名称
        /// </summary>
        public string cVarName { get; set; }

        /// <summary>
        /// 变量定义式
        /// </summary>
        public string cVarDefine { get; set; }

        /// <summary>
        /// 工作流全局标识
        /// </summary>
        public int DO_SYS_WorkFlow_ID { get; set; }

        /// <summary>
        /// 变量类型
        /// </summary>
        public WFLVarType cType { get; set; }
    }
}
