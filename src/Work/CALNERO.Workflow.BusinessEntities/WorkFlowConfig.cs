using System;
using System.Xml.Linq;
using System.Xml.Serialization;
namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 工作流配置实体类
    /// </summary>
    public class WorkFlowConfig
    {
        /// <summary>
        /// 获取或设置原项目 系统_程序_工作流标识(DO_SYS_WorkFlow.ID)
        /// </summary>
        /// <value>
        /// 非空
        /// </value>
        public Int32 DO_SYS_WorkFlow_ID { get; set; }  

        /// <summary>
        /// 获取或设置工作流名称
        /// </summary>
        /// <value>
        /// 非空
        /// </value>
        public String cName { get; set; }

        /// <summary>
        /// 获取或设置工作流类别(DO_SYS_WorkFlowCategory.cModel)
        /// </summary>
        /// <value>
        /// 非空
        /// </value>
        public String cModel { get; set; }

        /// <summary>
        /// 获取或设置提交时输入内容的单据字段
        /// </summary>
        /// <value>
        /// 可为空
        /// </value>
        public String cBillName { get; set; }

        /// <summary>
        /// 获取或设置提交时输入内容的单据字段标题(提醒)
        /// </summary>
        /// <value>
        /// 可为空
        /// </value>
        public String cBillCaption { get; set; }

        /// <summary>
        /// 获取或设置审批方式(AFIA审批FIA/流程审批PIA)
        /// </summary>
        /// <value>
        /// 默认为PIA
        /// </value>
        /// <remarks>
        /// A（And）与签(所有人都要审核通过)
        /// O（Or）  或签(一人审核通过即可)
        /// </remarks>
        public String cAuditType { get; set; }

        /// <summary>
        /// 获取或设置是否启用
        /// </summary>
        /// <value>
        /// 默认为true
        /// </value>
        public Boolean bUsed { get; set; }

        /// <summary>
        /// 获取或设置是否填写审核意见
        /// </summary>
        /// <value>
        /// 默认为true
        /// </value>
        public Boolean bVerifyIdea { get; set; }

        /// <summary>
        /// 获取或设置是否启用指纹验证 
        /// </summary>
        /// <value>
        /// 非空
        /// </value>
        public Boolean bUseFinger { get; set; }

        /// <summary>
        /// 获取或设置工作流语义格式XML文档
        /// </summary>
        /// <value>
        /// 非空
        /// </value>
        public XDocument docAuditImg { get; set; }

        /// <summary>
        /// 获取或设置显示字段
        /// </summary>
        /// <value>
        /// 可为空
        /// </value>
        public String cShowField { get; set; }
    }
}
