/*
 * Defines data-contract types for online sessions and mail settings, with a hand-written text
 * format for session records. OnlineUserInfo keeps login details plus a queue of recent
 * operations. InsertUserOperation appends to that queue and trims it. encode flattens the record
 * into "||"-separated fields, with each operation prefixed by "##", and decode reads that text
 * back field by field, calling UserOperationEntity.decode for each operation. OnlineTerminalInfo
 * uses the same "||" layout for its three IDs, MailAccUserInfo and OnlineTerminalInfo compare by
 * value, and SendMailInfo turns semicolon-separated strings into recipient lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace CALNERO.SharedUtilities
{
    /// <summary>
    /// 在线用户
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(OnlineUserInfo))]
    public class OnlineUserInfo
    {
        /// <summary>
        /// Starts with an empty queue so InsertUserOperation can enqueue straight away on a new
        /// instance.
        /// </summary>
        public OnlineUserInfo()
        {
            UserOperationEntityList = new Queue<UserOperationEntity>();
        }
        [DataMember]
        public string ClientGUID { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        [DataMember]
        public string UserID { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// 用户IP地址
        /// </summary>

        [DataMember]
        public string ClientIP { get; set; }
        /// <summary>
        /// 用户登录连接ID
        /// </summary>
        [DataMember]
        public string SessionID { get; set; }
        /// <summary>
        /// 用户现端类型（B/S、C/S）
        /// </summary>
        [DataMember]
        public string ClientType { get; set; }
        /// <summary>
        /// 用户账套号
        /// </summary>
        [DataMember]
        public string cAccID { get; set; }

        [DataMember]
        public string LoginGUID { get; set; }


        /// <summary>
        /// Has no DataMember, so data-contract serialization leaves it out; encode and decode carry
        /// the operations as text instead.
        /// </summary>
        public Queue<UserOperationEntity> UserOperationEntityList { get; set; }

        /// <summary>
        /// Not a DataMember and not written by encode, so it is carried over only by Clone.
        /// </summary>
        public DateTime LastLoginDateTime { get; set; }
        

        /// <summary>
        /// Copies every property. The queue itself is new, so enqueueing on the clone leaves the
        /// original unchanged, but both queues hold the same UserOperationEntity objects.
        /// </summary>
        public OnlineUserInfo Clone()
        {
            OnlineUserInfo clone = new OnlineUserInfo();
            clone.UserID=UserID;
            clone.UserName=UserName;
            clone.ClientIP=ClientIP;
            clone.SessionID=SessionID;
            clone.ClientType=ClientType;
            clone.cAccID=cAccID;
            clone.ClientGUID=ClientGUID;
            clone.LoginGUID=LoginGUID;
            // A null queue stays null in the clone rather than becoming empty.
            clone.UserOperationEntityList = UserOperationEntityList == null ? null : new Queue<UserOperationEntity>(UserOperationEntityList);
            clone.LastLoginDateTime = LastLoginDateTime;
            
            return clone;
        }



        public string encode()
        {
            string operations = "";
            if (UserOperationEntityList != null)
            {
                try
                {
                    // Iterates a List snapshot rather than the live queue. A null entry is
                    // skipped, and an entry whose encode throws is dropped without stopping the
                    // rest.
                    foreach (UserOperationEntity obj in UserOperationEntityList.ToList())
                    {
                        try
                        {
                            if (obj == null)
                                continue;
                            // Each operation is prefixed with "##", so two operations give
                            // "##a#t1##b#t2" and an empty queue gives an empty string.
                            operations += "##" + obj.encode();
                        }
                        catch{}
                    }
                }
                catch { }
            }


            // Ends with "||" after LoginGUID even with no operations, so the text always has nine
            // fields, e.g. "u||n||ip||s||t||a||c||l||" for an empty queue. Null properties become
            // empty fields.
            return UserID+"||"
                            + UserName+"||"
                            + ClientIP+"||"
                            + SessionID+"||"
                            + ClientType+"||"
                            + cAccID+"||"
                            + ClientGUID+"||"
                            + LoginGUID+"||"
                            + operations;

        }

        public void decode(string str)
        {
            // Empty input leaves every property as it was, including the existing queue.
            if (str.Length == 0)
                return;
            // StringSplitOptions.None keeps empty fields, so a null property encoded as an empty
            // field still holds its position; the indices below assume the nine-field layout that
            // encode writes.
            string[] fields = str.Split(new string[] { "||" }, StringSplitOptions.None);
            UserID = fields[0];
            UserName = fields[1];
            ClientIP = fields[2];
            SessionID = fields[3];
            ClientType = fields[4];
            cAccID = fields[5];
            ClientGUID = fields[6];
            LoginGUID = fields[7];
            // RemoveEmptyEntries drops the empty piece before the first "##", so "##a#t1##b#t2"
            // yields two operation texts and an empty ninth field yields none.
            string[] operationTexts = fields[8].Split(new string[] { "##" }, StringSplitOptions.RemoveEmptyEntries);
            // The old queue is replaced, not merged, and the new one is not trimmed to ten here.
            UserOperationEntityList = new Queue<UserOperationEntity>();
            foreach (string operationText in operationTexts)
            {
                UserOperationEntity userOperation = new UserOperationEntity();
                userOperation.decode(operationText);
                UserOperationEntityList.Enqueue(userOperation);
            }
        }



        public void InsertUserOperation(string OperationFun, DateTime OperationTime)
        {
            UserOperationEntity userOperation = new UserOperationEntity();
            userOperation.OperationFun = OperationFun;
            userOperation.OperationTime = OperationTime;
            this.UserOperationEntityList.Enqueue(userOperation);
            // Keeps the newest entries: adding an eleventh removes the oldest, so a queue that
            // starts with ten or fewer entries never grows past ten.
            if (this.UserOperationEntityList.Count > 10)
                this.UserOperationEntityList.Dequeue();            
        }
    }



    /// <summary>
    /// 登录的终端信息
    /// </summary>
    [Serializable]
    [KnownType(typeof(OnlineUserInfo))]
    [DataContract]
    public class OnlineTerminalInfo
    {
        /// <summary>
        /// 经WCF调用返都会操作时对应的ClientID
        /// </summary>
        [DataMember]
        public string ClientID { get; set; }
        /// <summary>
        /// Server端GUID
        /// </summary>
        [DataMember]
        public string ServerID { get; set; }
        /// <summary>
        /// 网页端GUID
        /// </summary>
        [DataMember]
        public string WebID { get; set; }




        /// <summary>
        /// Joins the three IDs with "||"; a null ID becomes an empty field, e.g. "c||s||" when
        /// WebID is null.
        /// </summary>
        public string encode()
        {

            return ClientID + "||"
                            + ServerID + "||"
                            + WebID;
        }

        public void decode(string str)
        {
            if (str.Length == 0)
                return;
            // Keeps empty fields so each ID stays at its index; expects the three-field text that
            // encode writes.
            string[] fields = str.Split(new string[] { "||" }, StringSplitOptions.None);
            ClientID = fields[0];
            ServerID = fields[1];
            WebID = fields[2];
        }


        /// <summary>
        /// Two terminals are equal when ClientID, ServerID and WebID all match by ordinal string
        /// comparison; null matches only null, and a null or other-typed argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            OnlineTerminalInfo o = obj as OnlineTerminalInfo;
            return o != null && (o.WebID == this.WebID) && (o.ClientID == this.ClientID) && (o.ServerID == this.ServerID);
        }
    }
    /// <summary>
    /// 用户操作实体类
    /// </summary>
    [Serializable]
    [KnownType(typeof(OnlineUserInfo))]
    [DataContract]
    public class UserOperationEntity
    {
        /// <summary>
        /// 操作的功能
        /// </summary>
        [DataMember]
        public string OperationFun { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime OperationTime { get; set; }




        public string encode()
        {

            // Joins the function and the time with a single "#"; the time is written to whole
            // seconds, so any fractional second is lost in a round trip.
            return OperationFun + "#" + OperationTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public void decode(string str)
        {
            if (str.Length == 0)
                return;
            // The piece before the first "#" is the function and the second piece is the time,
            // which Convert.ToDateTime parses with the current culture.
            string[] fields = str.Split(new string[] { "#" }, StringSplitOptions.None);
            OperationFun = fields[0];
            OperationTime = Convert.ToDateTime(fields[1]);
        }
    }


    /// <summary>
    /// 邮箱登陆用户
    /// </summary>
    [DataContract]
    public class MailAccUserInfo
    {
        /// <summary>
        /// 发送服务器
        /// </summary>
        [DataMember]
        public string Host { get; set; }
        /// <summary>
        /// 端口号（默认25）
        /// </summary>
        [DataMember]
        public int Port { get; set; }
        /// <summary>
        /// 安全SSL（默认False）
        /// </summary>
        [DataMember]
        public bool IsSSL { get; set; }
        /// <summary>
        /// 邮箱账户
        /// </summary>
        [DataMember]
        public string AccountName { get; set; }
        /// <summary>
        /// 账户密码
        /// </summary>
        [DataMember]
        public string AccountPWD { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        [DataMember]
        public string UserID { get; set; }
        /// <summary>
        /// 发件地址
        /// </summary>
        [DataMember]
        public string Address { get; set; }
        /// <summary>
        /// 账套号
        /// </summary>
        [DataMember]
        public string AccID { get; set; }


        /// <summary>
        /// Equal only when all eight settings match, including the password and the SSL flag; a
        /// null or other-typed argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            MailAccUserInfo o = obj as MailAccUserInfo;
            return o != null
                && ( UserID==o.UserID)
                && ( AccID==o.AccID)
                && ( AccountName==o.AccountName)
                && ( AccountPWD==o.AccountPWD)
                && ( Address==o.Address)
                && ( Host==o.Host)
                && ( IsSSL==o.IsSSL)
                && ( Port==o.Port);
        }
    }


    /// <summary>
    /// 发送邮件息
    /// </summary>
    [DataContract]
    public class SendMailInfo
    {
        /// <summary>
        /// 邮件ID
        /// </summary>
        [DataMember]
        public string MailID { get; set; }
        /// <summary>
        /// 发件人地址
        /// </summary>
        [DataMember]
        public string From { get; set; }
        /// <summary>
        /// 收方人地址
        /// </summary>
        [DataMember]
        public List<string> To { get; set; }
        /// <summary>
        /// Replaces To with a new list of the non-empty pieces between semicolons, e.g. "a;;b;"
        /// gives ["a", "b"]. Pieces are not trimmed, so "a; b" keeps " b".
        /// </summary>
        public void SetTo(string strTo)
        {
            List<string> newTo = new List<string>();
            string[] tos = strTo.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach(string str in tos)
                newTo.Add(str);
            this.To = newTo;
        }
        /// <summary>
        /// 标题
        /// </summary>
        [DataMember]
        public string Title { get; set; }
        /// <summary>
        /// 邮件正文信息
        /// </summary>
        [DataMember]
        public string ContentText { get; set; }
        /// <summary>
        /// 是否带附件
        /// </summary>
        [DataMember]
        public bool HasAtts { get; set; }
        /// <summary>
        /// 客户端与服务器端附件保持一致
        /// </summary>
        [DataMember]
        public Dictionary<string, object> attsDic { get; set; }
        /// <summary>
        /// 发送服务器
        /// </summary>
        [DataMember]
        public string Host { get; set; }
        /// <summary>
        /// 端口号（默认25）
        /// </summary>
        [DataMember]
        public int Port { get; set; }
        /// <summary>
        /// 安全SSL（默认False）
        /// </summary>
        [DataMember]
        public bool IsSSL { get; set; }
        /// <summary>
        /// 邮箱账户
        /// </summary>
        [DataMember]
        public string AccountName { get; set; }
        /// <summary>
        /// 账户密码
        /// </summary>
        [DataMember]
        public string AccountPWD { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        [DataMember]
        public string UserID { get; set; }
        /// <summary>
        /// 账套号
        /// </summary>
        [DataMember]
        public string AccID { get; set; }
        /// <summary>
        /// 消息是否是热文本
        /// </summary>
        [DataMember]
        public bool IsBodyHtml { get; set; }
        /// <summary>
        /// 抄送地址
        /// </summary>
        [DataMember]
        public List<string> CC { get; set; }
        /// <summary>
        /// Same rule as SetTo for the copy list: empty pieces are dropped, nothing is trimmed, and
        /// the previous CC list is replaced.
        /// </summary>
        public void SetCC(string strCC)
        {
            List<string> newCC = new List<string>();
            string[] tos = strCC.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach(string str in tos)
                newCC.Add(str);
            this.CC = newCC;
        }
    }



    /// <summary>
    /// 内部通讯-登陆用户
    /// </summary>
    [DataContract]
    public class IMUserInfo
    {
        [DataMember]
        public string IP { get; set; }
        [DataMember]
        public int Port { get; set; }
        [DataMember]
        public string UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string HostName { get; set; }
    }
}
