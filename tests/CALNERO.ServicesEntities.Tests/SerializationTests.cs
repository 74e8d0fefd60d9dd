using System.IO;
using System.Runtime.Serialization;
using CALNERO.ServicesEntities;
using CALNERO.SharedUtilities;
using Xunit;

namespace CALNERO.ServicesEntities.Tests
{
    public class SerializationTests
    {
        internal static T RoundTrip<T>(T value)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void NewEntitiesWithDefaultEnumsComeBack()
        {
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
    }
}
