/*
 * Holds error details as a serializable data contract rather than a thrown Exception: a message,
 * an error code and parameters for display. Constructors only choose which fields get set, and the
 * others stay empty strings or a null parameter list.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.SharedUtilities
{
    [Serializable, DataContract]
    public class XQException2
    {
        private object[] _ListParams;
        private string _ErrorCode = string.Empty;
        private string _strMessage = string.Empty;

        public XQException2()
        {
            _strMessage = string.Empty;
            _ListParams = null;
            _ErrorCode = string.Empty;
        }

        public XQException2(string strMessage, Exception InnerException)
        {
            _strMessage = strMessage;
            _ListParams = null;
            _ErrorCode = string.Empty;
        }

        /// <summary>
        /// With no trailing arguments, params yields an empty array, so ListParams is then empty
        /// rather than null.
        /// </summary>
        public XQException2(string strMessage, string errCode, params object[] list)
        {
            _strMessage = strMessage;
            _ListParams = list;
            _ErrorCode = errCode;
        }

        /// <summary>
        /// 需要显示的参数列表
        /// </summary>
        [DataMember]
        public object[] ListParams
        {
            get { return _ListParams; }
            set { _ListParams = value; }
        }

        /// <summary>
        /// 错误标识
        /// </summary>
        [DataMember]
        public string ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        /// <summary>
        /// Message is also a data member, so all three fields get serialized together.
        /// </summary>
        [DataMember]
        public string Message
        {
            get { return _strMessage; } set { _strMessage = value; }
        }

    }
}
