using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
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
            User card = NewUser("1002");
            card.CardNumber = "12-00-34";
            Assert.Equal(0, c.User_EnrollUser(card).ErrorNumber);
            User u = c.User_GetUserInfo("1002");
            Assert.Equal("Utilizador 1002", u.Name);
            Assert.Equal("4321", u.Pin);
            Assert.Equal("12-00-34", u.CardNumber);

            Assert.Equal(0, c.User_AddUserToTerminal(JalviTecFixture.Terminal1, "1001").ErrorNumber);
            var onTerminal = c.User_GetUsersInDevice(JalviTecFixture.Terminal1).Select(x => x.ID).ToList();
            Assert.Contains("1001", onTerminal);
            Assert.Equal("4321", c.User_GetUsersInDevice(JalviTecFixture.Terminal1).Single(x => x.ID == "1001").Pin);
            Assert.DoesNotContain("1002", onTerminal);
            User six = NewUser("1006");
            six.Pin = "123456"; // longer than four digits: encoded as a four-digit PIN is
            Assert.Equal(0, c.User_EnrollUser(six).ErrorNumber);
            Assert.Equal("", c.User_AddUserToTerminal(JalviTecFixture.Terminal1, "1006").ErrorMessage);

            // 1002 never clocked in: no records.
            EventLogRecord log = c.Log_GetLogs("1002", "2026-01-01 00:00:00", "2099-12-31 23:59:59").Single();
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
            Assert.Equal(0, c.User_EnrollUser(NewUser("1004")).ErrorNumber);
            Assert.Equal(-1500, c.User_AddUserToTerminal("5400003011", "1004").ErrorNumber); // a serial number mistyped: no such terminal
            Assert.Equal(-1, c.User_GetUsersInDevice("5400003011").Single().RetError); // and none recorded there
            using (var conn = new SqlConnection(fx.Config.SQLConnStr)) // a mapping an earlier add left there
            {
                conn.Open();
                new SqlCommand("Insert Into DeviceUsers (DeviceSerialNumber, UserID) values ('5400003011', '1004')", conn).ExecuteNonQuery();
            }
            Assert.Equal(-1500, c.User_RemoveUserFromTerminal("5400003011", "1004").ErrorNumber); // the terminal call throws: the mapping stays
            Assert.Equal("1004", c.User_GetUsersInDevice("5400003011").Single().ID);
            User admin = NewUser("1005");
            admin.Level = 1;
            Assert.Equal(0, c.User_EnrollUser(admin).ErrorNumber);
            string refuse = Path.Combine(fx.Sql.DataDir, JalviTecFixture.Terminal1 + ".refuse");
            File.WriteAllText(refuse, "");
            try { Assert.Equal(-1500, c.User_AddUserToTerminal(JalviTecFixture.Terminal1, "1005").ErrorNumber); } // the terminal refuses the administrator
            finally { File.Delete(refuse); }
            Assert.True(string.IsNullOrEmpty(c.Device_TestConnection("127.0.0.9", 0).SerialNumber)); // no terminal at that address
            Assert.False(string.IsNullOrEmpty(c.Log_GetLogs("%", "ontem", "hoje").Single().Error));
        }

        [Fact]
        public void ConnectsOnlyWhereATerminalIs()
        {
            Assert.True(fx.Client().Device_ConnectToDevice("127.0.0.2", 51211));
            Assert.False(fx.Client().Device_ConnectToDevice("127.0.0.9", 51211));
        }

        [Fact]
        public void SearchFindsAgainTheUnregisteredTerminalThatRefreshConfigDropped()
        {
            var c = fx.Client();
            c.Device_RefreshConfig(); // keeps only the registered terminal (005's Gravar)
            Device found = c.Device_Search().Single(d => d.SerialNumber == JalviTecFixture.Terminal1);
            Assert.True(found.Connected);
            Assert.Equal("<Não Registado>", found.Description);
            Assert.True(c.Device_ConnectToDevice("127.0.0.1", 51211));
        }

        // A finger put on the registered terminal (the stand-in's <id>.identify file) until the terminal takes it.
        private void Identify(string finger)
        {
            string file = Path.Combine(fx.Sql.DataDir, JalviTecFixture.Terminal2 + ".identify");
            File.WriteAllText(file, finger);
            for (int i = 0; i < 100 && File.Exists(file); i++) Thread.Sleep(100);
        }

        [Fact]
        public void AFingerIdentifiedOnATerminalComesBackFromTheLogs()
        {
            var c = fx.Client();
            for (int i = 0; i < 50 && !c.Device_Search().Single(d => d.SerialNumber == JalviTecFixture.Terminal2).OnLogMonitoring; i++) Thread.Sleep(200);
            File.WriteAllText(Path.Combine(fx.Sql.DataDir, JalviTecFixture.Terminal2 + ".finger"), "ana-indicador");
            User u = NewUser("1003");
            FPEnrollResult fps = c.User_ExtractFP(JalviTecFixture.Terminal2, new FPEnrollResult());
            fps = c.User_ExtractFP(JalviTecFixture.Terminal2, fps); // a second finger beside the first
            Assert.Equal(new byte[] { 0, 1 }, fps.Fingers.Select(f => f.Index));
            u.FingerPrints.AddRange(fps.Fingers);
            Assert.Equal(0, c.User_EnrollUser(u).ErrorNumber);
            Assert.Equal(0, c.User_AddUserToTerminal(JalviTecFixture.Terminal2, "1003").ErrorNumber);

            DateTime before = DateTime.UtcNow.AddSeconds(-1);
            Identify("rui-polegar"); // no user's finger: a failure, not a clock-in
            Identify("ana-indicador");
            EventLogRecord[] logs = null;
            for (int i = 0; i < 50 && (logs = c.Log_GetLogs("%", "2026-01-01 00:00:00", "2099-12-31 23:59:59"))[0].NoRecs; i++) Thread.Sleep(200);
            EventLogRecord log = logs.Single();
            Assert.Equal("1003", log.UserID);
            Assert.Equal(JalviTecFixture.Terminal2, log.DeviceID);
            Assert.InRange(log.EventTime, before, DateTime.UtcNow.AddSeconds(1));
        }
    }
}
