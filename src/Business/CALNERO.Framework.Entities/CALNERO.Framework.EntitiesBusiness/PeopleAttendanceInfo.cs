/*
 * Holds one stored fingerprint record for a staff member: a user number, a reader number and the
 * fingerprint data as a string. The class is marked both Serializable and DataContract, so it can
 * go through either serializer.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    ///指纹信息:
    /// </summary>
    [Serializable]
    [DataContract]
    public class PerFingerInfo
    {
        /// <summary>
        /// With these defaults, an unset record has empty strings and -1 for the reader number, so
        /// the parameterless constructor yields no null strings.
        /// </summary>
        private string _userid = string.Empty;
        private int _id = -1;
        private string _zw = string.Empty;
        /// <summary>
        /// 员工编号
        /// </summary>
        [DataMember]
        public string userid { get { return _userid; } set { _userid = value; } }

        /// <summary>
        /// 指纹头编号
        /// </summary>
        [DataMember]
        public int id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// 指纹数据
        /// </summary>
        [DataMember]
        public string zw { get { return _zw; } set { _zw = value; } }

        /// <summary>
        ///  默认构造方法:
        /// </summary>
        public PerFingerInfo()
        { }

        /// <summary>
        /// 构造函数:
        /// </summary>
        public PerFingerInfo(string userid, int id, string zw)
        {
            // The arguments are copied as given, so a null or -1 passed here replaces the
            // defaults.
            this._userid = userid;
            this._id = id;
            this._zw = zw;
        }
    }
}
