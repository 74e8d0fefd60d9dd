/*
 * Lists alert kinds, time, quantity and other, with explicit values 0, 1 and 2.
 */
using System.Runtime.Serialization;


namespace CALNERO.ServicesEntities
{
    public enum AlertType
    {
        [EnumMember]
        TimeAlert = 0,

        [EnumMember]
        QuantityAlert = 1,

        [EnumMember]
        Other = 2
    }
}
