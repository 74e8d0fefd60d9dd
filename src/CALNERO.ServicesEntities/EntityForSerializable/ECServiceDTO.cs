using System;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 服务管理的定时服务
    /// </summary>
    public class ECServiceDTO : ICloneable
    {
        /// <summary>
        /// 帐套ID
        /// </summary>
        public string cAccID { get; set; }
        /// <summary>
        /// 薪酬方案ID的定时服务ID
        /// </summary>
        public int nBusinessTaskAssemblyID { get; set; }
        /// <summary>
        /// 授权用户
        /// </summary>
        public string cUsedUser { get; set; }
        /// <summary>
        /// 授权用户编码
        /// </summary>
        public string cUsedUserCode { get; set; }
        /// <summary>
        /// 计划序号
        /// </summary>
        public int nPlanSequence { get; set; }
        /// <summary>
        /// 计划类型W周M月
        /// </summary>
        public string cPlanType { get; set; }
        /// <summary>
        /// 时
        /// </summary>
        public int nHour { get; set; }
        /// <summary>
        /// 分
        /// </summary>
        public int nMinute { get; set; }
        /// <summary>
        /// 生效日期
        /// </summary>
        public DateTime dInureDay { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool bIsStart { get; set; }
        /// <summary>
        /// 任务名称
        /// </summary>
        public string cName { get; set; }
        /// <summary>
        /// 下次执行时间
        /// </summary>
        public DateTime NextExecDateTime { get; set; }

        /// <summary>
        /// 上次执行时间
        /// </summary>
        public string cLastExecDate { get; set; }

        public ECServiceDTO Clone()
        {
            return (ECServiceDTO)this.MemberwiseClone();
        }
        #region ICloneable 成员

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion
    }
}
