/*
 * Describes one toolbar or menu item for transfer by data contract. It holds the item's identity
 * and caption, its type and setup kind, visibility and enabled flags, and layout and content
 * values.
 */
using System;
using System.Runtime.Serialization;
using CALNERO.SharedUtilities;

namespace CALNERO.ServicesEntities
{

    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(TbrMenuStruct))]
    public class TbrMenuStruct
    {
	    [DataMember]
		public SetupType SetupType { get; set; }   
	      
	    [DataMember]
		public TbrMenuType TbrMenuType { get; set; }

        /// <summary>
        /// 菜单编码
        /// </summary>
	    [DataMember]
		public string MenuKey { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
	    [DataMember]
		public string MenuText { get; set; }  

	    [DataMember]
		public bool IsVisible { get; set; }
	    
        /// <summary>
        /// 不需要条件判断 完全根据系统表中字段状态的IsEnabled来判断
        /// </summary>
	    [DataMember]
		public bool IsEnabled { get; set; }  

	    [DataMember]
		public WSBIStatus WSBIStatus { get; set; } 
	    
	    [DataMember]
		public string GridName { get; set; }
	    
	    [DataMember]
		public string Tag { get; set; }
	   
	    /// <summary>
	    /// No range check, so zero or negative widths pass through unchanged.
	    /// </summary>
	    [DataMember]
		public double Width { get; set; }
	    
	    [DataMember]
		public bool NotNull { get; set; }
	    
	    [DataMember]
		public string Content { get; set; }

        /// <summary>
        /// 是工具栏切换选择的按钮
        /// </summary>
	    [DataMember]
		public bool bSM { get; set; }
    }
}
