namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 记录权限用户的权限类。
    /// </summary>
    public class SysRecAuthUser
    {
        public bool bCtrlRecAuthUser { get; set; }
        /// <summary>
        /// 控制面板业务对象名称
        /// </summary>
        public string CtrlBOName { get; set; }
        /// <summary>
        /// 控制面板字段名称
        /// </summary>
        public string CtrlFieldName { get; set; }
    }
}
