/*
 * Covers the smaller service entities: file chunk cloning, the JSON text of confirm messages, mail
 * address splitting and account equality, server URLs, the joined bill date format and the
 * XQException types. The exception test reuses SerializationTests.RoundTrip, so both exception
 * forms are checked after a DataContractSerializer write and read.
 */
using System;
using CALNERO.SharedUtilities;
using Xunit;

namespace CALNERO.ServicesEntities.Tests
{
    public class EntityTests
    {
        [Fact]
        public void FileChunkDeepCloneIsASeparateCopyWithItsData()
        {
            FileInformation chunk = new FileInformation { FileName = "a.pdf", FilePath = "docs", Length = 3, Offset = 1, Data = new byte[] { 1, 2, 3 } };
            // DeepClone returns a new object with a new Data array holding the same bytes.
            FileInformation copy = chunk.DeepClone();

            Assert.NotSame(chunk, copy);
            Assert.NotSame(chunk.Data, copy.Data);
            Assert.Equal(new byte[] { 1, 2, 3 }, copy.Data);
            // MaxSize is not set here, yet the clone carries 1048576.
            Assert.Equal(new object[] { "a.pdf", "docs", 3L, 1L, 1048576 }, new object[] { copy.FileName, copy.FilePath, copy.Length, copy.Offset, copy.MaxSize });
        }

        [Fact]
        public void ConfirmMessageToStringIsJson()
        {
            ConfirmMessage message = new ConfirmMessage { ID = "7", BillName = "SaleOrder", Message = "ok", Body = new[] { "a", "b" } };

            // The expected JSON lists the members in alphabetical order, not in the order they
            // were set.
            Assert.Equal("{\"BillName\":\"SaleOrder\",\"Body\":[\"a\",\"b\"],\"ID\":\"7\",\"Message\":\"ok\"}", message.ToString());
        }

        [Fact]
        public void MailSplitsAddressListsAndComparesAccounts()
        {
            SendMailInfo mail = new SendMailInfo();
            // Each list is split on semicolons, and empty pieces from a leading or trailing
            // separator are dropped.
            mail.SetTo("a@example.com;b@example.com;");
            mail.SetCC(";c@example.com");

            Assert.Equal(new[] { "a@example.com", "b@example.com" }, mail.To);
            Assert.Equal(new[] { "c@example.com" }, mail.CC);

            MailAccUserInfo account = new MailAccUserInfo { Host = "mail", Port = 25, AccountName = "a", UserID = "u1" };
            // Accounts compare by content: a different port makes them unequal, and null is never
            // equal.
            Assert.True(account.Equals(new MailAccUserInfo { Host = "mail", Port = 25, AccountName = "a", UserID = "u1" }));
            Assert.False(account.Equals(new MailAccUserInfo { Host = "mail", Port = 465, AccountName = "a", UserID = "u1" }));
            Assert.False(account.Equals(null));
        }

        [Fact]
        public void ServerUrlIsNameAndPort()
        {
            Assert.Equal("http://app-server:8080", new ServerBase { Name = "app-server", Port = "8080" }.GetURL());
            Assert.Equal("http://db-server:1433", new DataServer { Name = "db-server", Port = "1433" }.GetURL());
        }

        [Fact]
        public void JoinedBillFormatsItsDate()
        {
            // FormatDate keeps only the date part in year-month-day form, dropping the time of
            // day.
            Assert.Equal("2026-03-05", new JoinFindInfo { dDate = new DateTime(2026, 3, 5, 14, 0, 0) }.FormatDate);
        }

        [Fact]
        public void ErrorsCarryCodeAndParameters()
        {
            // The message template stays unformatted, and the trailing arguments become ListParams
            // in the same order.
            XQException error = new XQException("Bill {0} locked", "E101", "SO01", 3);
            XQException2 form = SerializationTests.RoundTrip(new XQException2(error.Message, error.ErrorCode, error.ListParams));

            Assert.Equal("E101", error.ErrorCode);
            Assert.Equal(new object[] { "SO01", 3 }, error.ListParams);
            Assert.Equal("Bill {0} locked", form.Message);
            Assert.Equal("E101", form.ErrorCode);
            Assert.Equal(new object[] { "SO01", 3 }, form.ListParams);

            XQException back = SerializationTests.RoundTrip(error);
            Assert.Equal("Bill {0} locked", back.Message);
            Assert.Equal("E101", back.ErrorCode);
            Assert.Equal(new object[] { "SO01", 3 }, back.ListParams);

            Exception inner = new InvalidOperationException();
            Assert.Same(inner, new XQException("wrapped", inner).InnerException);
        }
    }
}
