namespace CALNERO.ServicesEntities
{
    public enum enmRowOperType
    {
        Insert = 0, // 插入
        Add = 1, // 添加
        Delete = 2, // 删除
        Replace = 3, // 替换
    }
}
