/*
 * Describes one attachment for data contract transfer: its stored and original file names, the
 * owning table and key, the attachment type, uploader code and name, upload date, file type,
 * version and the bSXZT flag. Every member sets an explicit wire Name equal to its property name,
 * and the contract fixes its own namespace and name, so renaming a property or moving the class
 * leaves the serialized form unchanged. Only FileName is IsRequired, so incoming data without it
 * fails to deserialize, while any other member may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [DataContract(Namespace = "CALNERO.ServiceEntities", Name = "AccessoryInfo")]
    [Serializable]
 
     public class AccessoryInfo 
    {

        #region 取文件名
         /// <summary>
        /// 文件名（格式为：随机文件名.文档的类型,pdf）
        /// </summary>
        [DataMember(Name = "FileName", IsRequired = true)]
        public string FileName { get; set; }
        #endregion

        #region 取原始名
        /// <summary>
        /// 文件原始名（如，参数传递.pdf）
        /// </summary>
        [DataMember(Name = "FileOriName")]
        public string FileOriName { get; set; }
        #endregion

        #region 主表名和主键
        /// <summary>
        /// 主表名
        /// </summary>

        [DataMember(Name = "PKTableName")]
        public string PKTableName { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        [DataMember(Name = "PKID")]
        public string PKID { get; set; }
        #endregion

        #region 附件类型
        /// <summary>
        /// 格式为：B_附件类型编码
        /// </summary>

        [DataMember(Name = "AccessoryType")]
        public string AccessoryType { get; set; }
        #endregion

        #region 上传人
        /// <summary>
        /// 上传人编码
        /// </summary>

        [DataMember(Name = "cRYBM")]
        public string cRYBM { get; set; }

             /// <summary>
        /// 上传人姓名
        /// </summary>

        [DataMember(Name = "cRYMC")]
        public string cRYMC { get; set; }
        #endregion
 
        #region 上传日期
        /// <summary>
        /// DateTime is a value type, so a missing date deserializes as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember(Name = "dUploadDate")]
        public DateTime dUploadDate { get; set; }
        #endregion

        #region 文件类型
        [DataMember(Name = "cFileType")]
        public string cFileType { get; set; }
        #endregion

        #region 附件版本
        /// <summary>
        /// 默认为0
        /// </summary>

        [DataMember(Name = "cVersion")]
        public string cVersion { get; set; }
        #endregion

        #region 是否生效中
        /// <summary>
        /// A missing bSXZT deserializes as false.
        /// </summary>
        [DataMember(Name = "bSXZT")]
        public bool bSXZT { get; set; }
        #endregion

     }


}
