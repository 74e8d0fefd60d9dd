using System.Threading;
namespace CALNERO.SharedUtilities
{
    /// <summary>
    /// 业务任务扩展信息
    /// </summary>
    public class BusinessTaskInfo
    {
        /// <summary>
        /// 帐套
        /// </summary>
        public string AccID { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 任务执行ID，参数执行后的Wcf调用回传参数
        /// </summary>
        public string TaskID { get; set; }
        /// <summary>
        ///  执行是否成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 是否执行中
        /// </summary>
        public bool IsExecuting { get; set; }
        /// <summary>
        /// 申请中止
        /// </summary>
        public bool Cancel { get; set; }
        /// <summary>
        /// 关联的线程
        /// </summary>
        public Thread RelationThread { get; set; }
    }
}
