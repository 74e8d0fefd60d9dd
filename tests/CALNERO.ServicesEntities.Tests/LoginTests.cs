/*
 * Checks the Login text codec: Encode writes a login's fields into one string and Decode reads
 * them back into another Login. The culture is set to invariant first, so the exchange rate is
 * written and read with the same number format.
 */
using System;
using System.Globalization;
using CALNERO.SharedUtilities;
using Xunit;

namespace CALNERO.ServicesEntities.Tests
{
    public class LoginTests
    {
        [Fact]
        public void DecodeReadsBackWhatEncodeWrote()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Login login = new Login
            {
                bIsAdmin = true, dblExchRate = 6.75, LoginGUID = "login-guid", strAccountID = "001",
                strAccountName = "Demo", strConversionType = "conv", strCurrencyCode = "RMB",
                strCurrencyName = "Yuan", strOperateDate = "2026-12-01", strOperatorID = "op1",
                strOperatorName = "Operator", strPassword = "secret", WebGUID = "web-guid",
                ClientGUID = "client-guid", strMacAddress = "00-11-22", strMainAccID = "main",
                IsTrialVersion = true, strStartYear = "2026", strStartMonth = "1",
                strPeriodBeginDate = "2026-12-01", strPeriodEndDate = "2026-12-31", strAccountType = "A",
                NetWork = NetWorkType.WAN, ClientIP = "client-host", strPhoneNum = "555",
                strLowerLevel = "lower", strZZYear = "2025", strZZMonth = "12"
            };

            Login back = new Login();
            back.Decode(login.Encode());

            // The list names the fields expected to survive the round trip. strSystemDate is left
            // out and checked separately.
            foreach (string name in new[] { "AuxiLang", "bIsAdmin", "dblExchRate", "LoginGUID", "loginType",
                "OffiLang", "strAccountID", "strAccountName", "strConversionType", "strCurrencyCode",
                "strCurrencyName", "strOperateDate", "strOperatorID", "strOperatorName", "strPassword",
                "WebGUID", "ClientGUID", "strMacAddress", "strMainAccID", "IsTrialVersion", "strStartYear",
                "strStartMonth", "strPeriodBeginDate", "strPeriodEndDate", "strAccountType", "InterfaceLayout",
                "NetWork", "ClientIP", "strPhoneNum", "strLowerLevel", "strZZYear", "strZZMonth" })
            {
                var property = typeof(Login).GetProperty(name);
                Assert.Equal(property.GetValue(login), property.GetValue(back));
            }
            // strSystemDate is compared with today's date in year-month-day form, not with the
            // source login.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), back.strSystemDate);
        }

        [Fact]
        public void DecodeKeepsLoginOnEmptyTextAndFallsBackOnUnknownLayoutAndNetwork()
        {
            Login login = new Login { strOperatorID = "op1", NetWork = NetWorkType.WAN };
            // Decoding empty text leaves the existing values in place.
            login.Decode("");
            Assert.Equal("op1", login.strOperatorID);
            Assert.Equal(NetWorkType.WAN, login.NetWork);

            // Encode separates fields with "||". The test treats positions 27 and 28 of that list
            // as the layout and network values.
            string[] fields = login.Encode().Split(new[] { "||" }, StringSplitOptions.None);
            fields[27] = "NoSuchLayout";
            fields[28] = "NoSuchNetwork";
            // Unrecognised layout and network names fall back to FormMenu and LAN instead of
            // throwing, and the other fields are still read.
            login.Decode(string.Join("||", fields));

            Assert.Equal(InterfaceLayoutSetting.FormMenu, login.InterfaceLayout);
            Assert.Equal(NetWorkType.LAN, login.NetWork);
            Assert.Equal("op1", login.strOperatorID);
        }
    }
}
