/*
 * Carries one menu entry by data contract: its identifier, its parent's identifier, a display name
 * and a default flag. Each property reads and writes a private field with no checks, and
 * ParentMenuID lets a flat list of entries be linked child to parent.
 */
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// The data contract serializer writes only members marked DataMember, so the private fields
    /// travel only through their properties.
    /// </summary>
    [DataContract]
    public class OrderDesignerMenu
    {
        #region property
        private string menuID;
        /// <summary>
        /// 标识码
        /// </summary>
        [DataMember]
        public string MenuID
        {
            get { return menuID; }
            set { menuID = value; }
        }

        /// <summary>
        /// No check ties this to an existing MenuID. Like the other string fields, it starts as
        /// null.
        /// </summary>
        private string parentMenuID;
        /// <summary>
        /// 父级标识码
        /// </summary>
        [DataMember]
        public string ParentMenuID
        {
            get { return parentMenuID; }
            set { parentMenuID = value; }
        }

        
        private string menuName;
        /// <summary>
        /// 菜单名称
        /// </summary>
        [DataMember]
        public string MenuName
        {
            get { return menuName; }
            set { menuName = value; }
        }


        
        /// <summary>
        /// False until a caller sets it.
        /// </summary>
        private bool isDefault;
        /// <summary>
        /// 默认标志
        /// </summary>
        [DataMember]
        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }
        #endregion
    }
}
