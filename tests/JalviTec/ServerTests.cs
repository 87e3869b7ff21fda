using System;
using System.Linq;
using RallaTro;
using Xunit;

namespace Enterprise.Tests.JalviTec
{
    // A WCF client (005's ServerInterfaceClient) against bin/JalviTec.exe.
    [Collection("JalridorSuprema")]
    public class ServerTests
    {
        private readonly JalviTecFixture fx;

        public ServerTests(JalviTecFixture fx) { this.fx = fx; }

        private static User NewUser(string id)
        {
            return new User { ID = id, Name = "Utilizador " + id, Pin = "4321", CardNumber = "", StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2030, 12, 31) };
        }

        [Fact]
        public void EnrollsTwoUsersAddsOneToATerminalAndReadsTheLogs()
        {
            var c = fx.Client();
            Assert.Equal(0, c.User_EnrollUser(NewUser("1001")).ErrorNumber);
            Assert.Equal(0, c.User_EnrollUser(NewUser("1002")).ErrorNumber);
            User u = c.User_GetUserInfo("1002");
            Assert.Equal("Utilizador 1002", u.Name);
            Assert.Equal("4321", u.Pin);

            Assert.Equal(0, c.User_AddUserToTerminal(JalviTecFixture.Terminal1, "1001").ErrorNumber);
            var onTerminal = c.User_GetUsersInDevice(JalviTecFixture.Terminal1).Select(x => x.ID).ToList();
            Assert.Contains("1001", onTerminal);
            Assert.DoesNotContain("1002", onTerminal);

            // No code writes the DeviceLog table that Log_GetLogs reads: no records.
            EventLogRecord log = c.Log_GetLogs("%", "2026-01-01 00:00:00", "2099-12-31 23:59:59").Single();
            Assert.True(log.NoRecs);
            Assert.True(string.IsNullOrEmpty(log.Error));
        }

        [Fact]
        public void RefusesUnknownUsersTerminalsAndDates()
        {
            var c = fx.Client();
            var r = c.User_AddUserToTerminal(JalviTecFixture.Terminal1, "404");
            Assert.Equal(-1, r.ErrorNumber);
            Assert.Equal("User Not Found", r.ErrorMessage);
            Assert.Equal(-1, c.User_GetUserInfo("404").RetError);
            Assert.True(string.IsNullOrEmpty(c.Device_TestConnection("127.0.0.9", 0).SerialNumber)); // no terminal at that address
            Assert.False(string.IsNullOrEmpty(c.Log_GetLogs("%", "ontem", "hoje").Single().Error));
        }
    }
}
