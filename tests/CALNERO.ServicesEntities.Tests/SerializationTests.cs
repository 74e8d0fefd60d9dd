/*
 * Round-trips service entities through DataContractSerializer and checks that they come back
 * intact. RoundTrip is internal, so the other test classes can reuse it. The tests cover entities
 * left mostly at their defaults, whose enum members must read back as their default values, and
 * filled entities with nested items.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using CALNERO.ServicesEntities;
using CALNERO.SharedUtilities;
using Xunit;

namespace CALNERO.ServicesEntities.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// Writes the value to a memory stream with a serializer for the declared type T, then
        /// reads it back from the same stream.
        /// </summary>
        internal static T RoundTrip<T>(T value)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Rewinds before reading, because otherwise ReadObject would start at the end of
                // the written data.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void NewEntitiesWithDefaultEnumsComeBack()
        {
            // Only one field is set on each entity, and the assertions show that unset enum
            // members come back as None or FormMenu.
            Login login = RoundTrip(new Login { strOperatorID = "op1" });
            TbrMenuStruct menu = RoundTrip(new TbrMenuStruct { MenuKey = "Save" });
            FlterModel filter = RoundTrip(new FlterModel { FieldNameEx = "cCode" });

            Assert.Equal("op1", login.strOperatorID);
            Assert.Equal(LangSetting.None, login.OffiLang);
            Assert.Equal(InterfaceLayoutSetting.FormMenu, login.InterfaceLayout);
            Assert.Equal("Save", menu.MenuKey);
            Assert.Equal(WSBIStatus.None, menu.WSBIStatus);
            Assert.Equal("cCode", filter.FieldNameEx);
            Assert.Equal(EmRowType.None, filter.RowType);
        }

        [Fact]
        public void FilledEntitiesComeBackEqual()
        {
            BillItem bill = new BillItem { sBillName = "SaleOrder", bShowAllSubLevel = true };
            bill.UIItem_DIS.domDataStr = "<Fields />";
            bill.ViewItems.Items.Add(new ViewItem { sViewName = "Head", domPropStr = "<Prop />" });
            bill.ViewItems.Items.Add(new ViewItem { sViewName = "Foot" });
            AlertDataDTO alert = new AlertDataDTO { AlertCode = "A1", TaskType = TaskType.Alert };
            alert.PlanSchedule = new Schedule { PlanType = "W", Hour = 6 };
            alert.lstOnComming = new List<AlertNotifyRule> { new AlertNotifyRule { NotifyDays = 3 } };

            BillItem billBack = RoundTrip(bill);
            AlertDataDTO alertBack = RoundTrip(alert);
            SysUserFldAuth auth = RoundTrip(new SysUserFldAuth { cBOName = "SO", cFilterString = "1=1" });

            // Comparing the ToXML text checks every written attribute and view at once. The dom
            // documents and the nested alert items are checked one by one below.
            Assert.Equal(bill.ToXML(), billBack.ToXML());
            Assert.True(billBack.bShowAllSubLevel);
            Assert.Equal("Fields", billBack.UIItem_DIS.domData.Root.Name.LocalName);
            Assert.Equal("Prop", billBack.ViewItems.Items[0].domProp.Root.Name.LocalName);
            Assert.Equal("Foot", billBack.ViewItems.Items[1].sViewName);
            Assert.Equal("A1", alertBack.AlertCode);
            Assert.Equal(TaskType.Alert, alertBack.TaskType);
            Assert.Equal(6, alertBack.PlanSchedule.Hour);
            Assert.Equal(3, alertBack.lstOnComming[0].NotifyDays);
            Assert.Equal("1=1", auth.cFilterString);
            // FldAuthType was never set and reads back as None.
            Assert.Equal(FldAuthType.None, auth.FldAuthType);
        }
    }
}
