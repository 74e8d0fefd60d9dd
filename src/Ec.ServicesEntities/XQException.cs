/*
 * Defines an exception that carries an error code and a list of display parameters alongside its
 * message. The three-argument constructor sets both, while the parameterless and inner-exception
 * constructors leave the parameters null and the code empty. GetObjectData and the protected
 * serialization constructor write and read both values under fixed keys, so they survive
 * serialization of the exception.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.SharedUtilities
{
    [Serializable, KnownType(typeof(object[]))]
    public class XQException : Exception
    {
        private object[] _ListParams;
        private string _ErrorCode = string.Empty;

        public XQException()
            : base("")
        {
            _ListParams = null;
            _ErrorCode = string.Empty;
        }

        public XQException(string strMessage, Exception InnerException)
            : base(strMessage, InnerException)
        {
            _ListParams = null;
            _ErrorCode = string.Empty;
        }

        /// <summary>
        /// When called with only a message and code, params yields an empty array rather than null,
        /// unlike the other constructors.
        /// </summary>
        public XQException(string strMessage, string errCode, params object[] list)
            : base(strMessage)
        {
            _ListParams = list;
            _ErrorCode = errCode;
        }

        protected XQException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match those written in GetObjectData; a missing key makes the lookup
            // throw.
            _ListParams = (object[])info.GetValue("ListParams", typeof(object[]));
            _ErrorCode = info.GetString("ErrorCode");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ListParams", _ListParams);
            info.AddValue("ErrorCode", _ErrorCode);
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

    }
}
