/*
 * Carries an ID, code, name and cAccID as a data contract; all four members are marked DataMember,
 * so each one is serialized.
 */
using System;
using System.Runtime.Serialization;

namespace CALNERO.ServicesEntities
{
    [DataContract]
    [Serializable]
    public class CompanyInfo
    {
        [DataMember()]
        public int DO_COM_Company_ID { get; set; }

        [DataMember()]
        public string cCompanyCode { get; set; }

        [DataMember()]
        public string cCompanyName { get; set; }

        [DataMember()]
        public string cAccID { get; set; }

       
    }

  
 

}
