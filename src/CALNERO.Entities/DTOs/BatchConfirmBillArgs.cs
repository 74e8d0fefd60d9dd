/*
 * Arguments for confirming several bills in one call: a ConfirmMode, lists of integers grouped
 * under string keys, and a VerifyIdea text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [Serializable]
    [DataContract]
    public class BatchConfirmBillArgs
    {
        [DataMember]
        public ConfirmMode ConfirmMode;

        [DataMember]
        public Dictionary<string, List<int>> BillDic { get; set; }

        [DataMember]
        public string VerifyIdea { get; set; }
    }
}
