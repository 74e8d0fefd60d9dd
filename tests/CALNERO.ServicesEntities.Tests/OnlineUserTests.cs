/*
 * Checks OnlineUserInfo: its bounded operation history, its encode/decode text form with and
 * without operations, and its Clone. The same text form is checked for UserOperationEntity and
 * OnlineTerminalInfo. MakeUser builds a user with every identifying field set, and Start supplies
 * fixed operation times.
 */
using System;
using System.Globalization;
using System.Linq;
using CALNERO.SharedUtilities;
using Xunit;

namespace CALNERO.ServicesEntities.Tests
{
    public class OnlineUserTests
    {
        private static readonly DateTime Start = new DateTime(2026, 12, 10, 9, 30, 15);

        private static OnlineUserInfo MakeUser()
        {
            return new OnlineUserInfo
            {
                UserID = "u1", UserName = "User", ClientIP = "client-host", SessionID = "s1",
                ClientType = "C/S", cAccID = "001", ClientGUID = "cg", LoginGUID = "lg"
            };
        }

        [Fact]
        public void InsertUserOperationKeepsTheLastTen()
        {
            OnlineUserInfo user = MakeUser();
            // Twelve inserts leave fun3 to fun12, so the history holds ten entries, drops the
            // oldest first and keeps insertion order.
            for (int i = 1; i <= 12; i++)
            {
                user.InsertUserOperation("fun" + i, Start.AddMinutes(i));
            }

            Assert.Equal(Enumerable.Range(3, 10).Select(i => "fun" + i),
                user.UserOperationEntityList.Select(o => o.OperationFun));
        }

        [Fact]
        public void UserEncodeDecodeKeepsFieldsAndOperations()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            OnlineUserInfo user = MakeUser();
            user.InsertUserOperation("Save", Start);
            user.InsertUserOperation("Print", Start.AddHours(1));

            OnlineUserInfo back = new OnlineUserInfo();
            // Encoding the decoded user again gives identical text, which covers every encoded
            // field at once.
            back.decode(user.encode());

            Assert.Equal(user.encode(), back.encode());
            Assert.Equal("client-host", back.ClientIP);
            Assert.Equal(new[] { "Save", "Print" }, back.UserOperationEntityList.Select(o => o.OperationFun));
            Assert.Equal(Start.AddHours(1), back.UserOperationEntityList.Last().OperationTime);
        }

        [Fact]
        public void UserWithoutOperationsDecodesToAnEmptyQueue()
        {
            OnlineUserInfo back = new OnlineUserInfo();
            // A user encoded with no operations decodes to an empty history, not null.
            back.decode(MakeUser().encode());

            Assert.Equal("lg", back.LoginGUID);
            Assert.Empty(back.UserOperationEntityList);
        }

        [Fact]
        public void OperationEncodeDecodeKeepsFunctionAndTime()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            UserOperationEntity back = new UserOperationEntity();
            // With the culture fixed to invariant, the operation time survives the text round trip
            // exactly.
            back.decode(new UserOperationEntity { OperationFun = "Audit", OperationTime = Start }.encode());

            Assert.Equal("Audit", back.OperationFun);
            Assert.Equal(Start, back.OperationTime);
        }

        [Fact]
        public void TerminalEncodeDecodeAndEquals()
        {
            OnlineTerminalInfo terminal = new OnlineTerminalInfo { ClientID = "c", ServerID = "s", WebID = "w" };
            OnlineTerminalInfo back = new OnlineTerminalInfo();
            back.decode(terminal.encode());

            Assert.True(terminal.Equals(back));
            back.ServerID = "other";
            Assert.False(terminal.Equals(back));
            // Changing ServerID breaks equality, and a string holding the same ids joined by "||"
            // is still not equal.
            Assert.False(terminal.Equals("c||s||w"));
        }

        [Fact]
        public void CloneCopiesFieldsAndOperations()
        {
            OnlineUserInfo user = MakeUser();
            user.LastLoginDateTime = Start;
            OnlineUserInfo clone = user.Clone();

            Assert.NotSame(user, clone);
            Assert.Equal(user.encode(), clone.encode());
            Assert.Equal(Start, clone.LastLoginDateTime);
            // Adding an operation to the clone changes only the clone's text, so the two histories
            // are separate lists.
            clone.InsertUserOperation("Delete", Start);
            Assert.NotEqual(user.encode(), clone.encode());
        }
    }
}
