using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using NBioServiceClient;
using Xunit;

namespace Enterprise.Tests.NBioServiceClient
{
    // Each test starts the NBio service stand-in (bin/NBioService.exe) on a free loopback port; the
    // finger "on the reader" is the text of a temp file.
    public class NBioSrvClientTests : IDisposable
    {
        private readonly string finger = Path.GetTempFileName();
        private readonly int port = FreePort();
        private readonly Process service;
        private readonly NBioSrvClient client = new NBioSrvClient();

        public NBioSrvClientTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "bin", "NBioService.exe"))) dir = Path.GetDirectoryName(dir);
            service = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(dir, "bin", "NBioService.exe"), port, finger))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            service.StandardOutput.ReadLine();
        }

        private void StopService()
        {
            try { service.Kill(); } catch (InvalidOperationException) { }
            service.WaitForExit();
        }

        // Mono's net.tcp client leaves an ambient transaction on the thread (Transaction.Current),
        // which later SqlClient connections on that thread would try to join.
        public void Dispose() { StopService(); service.Dispose(); File.Delete(finger); System.Transactions.Transaction.Current = null; }

        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        private string Address => "127.0.0.1:" + port;

        private NBioEnrolledFP Enroll(string fingerName)
        {
            File.WriteAllText(finger, fingerName);
            return client.EnrollFP(0, "", 1, 5, 0);
        }

        private NBioReturnType VerifyOnReader(string fingerName, string clientId)
        {
            File.WriteAllText(finger, fingerName);
            return client.VerifyMatchUsingHamster(clientId, 0, 5);
        }

        [Fact]
        public void ChecksServiceAndDevice()
        {
            Assert.True(client.Init(Address));
            Assert.True(client.CheckService());
            Assert.True(client.CheckDevice(0));
            Assert.True(client.Devices[0].AllowAutoOn);
            Assert.False(client.CheckDevice(7));
        }

        [Fact]
        public void EnrollsTwoFingerprints()
        {
            client.Init(Address);
            NBioEnrolledFP alice = Enroll("alice-right-index"), bob = Enroll("bob-left-thumb");

            Assert.False(alice.Error);
            Assert.Equal(1, alice.FingerCount);
            Assert.NotEqual("", alice.TextEncodedFir);
            Assert.NotEqual(alice.TextEncodedFir, bob.TextEncodedFir);
        }

        [Fact]
        public void VerifiesAMatchAndANonMatch()
        {
            client.Init(Address);
            client.AppendFPForVerify("balcao1", "alice", Enroll("alice-right-index").TextEncodedFir);
            client.AppendFPForVerify("balcao1", "bob", Enroll("bob-left-thumb").TextEncodedFir);

            NBioReturnType match = VerifyOnReader("bob-left-thumb", "balcao1");
            Assert.True(match.Result);
            Assert.Equal("bob", match.MatchKey);
            NBioReturnType none = VerifyOnReader("carol-right-index", "balcao1");
            Assert.False(none.Result);
            Assert.False(none.Error);
        }

        [Fact]
        public void ClearRemovesOnlyThatClientsPrints()
        {
            client.Init(Address);
            client.AppendFPForVerify("balcao1", "alice", Enroll("alice-right-index").TextEncodedFir);
            client.AppendFPForVerify("balcao2", "bob", Enroll("bob-left-thumb").TextEncodedFir);

            client.ClearFPForVerify("balcao2");

            Assert.False(VerifyOnReader("bob-left-thumb", "balcao2").Result);
            Assert.True(VerifyOnReader("alice-right-index", "balcao1").Result);
        }

        [Fact]
        public void ReportsNoServiceRunning()
        {
            StopService();

            Assert.False(client.Init(Address));
            Assert.False(client.CheckService());
            NBioReturnType ret = client.VerifyMatchUsingHamster("balcao1", 0, 5);
            Assert.True(ret.Error);
            Assert.Equal(-1, ret.ErrorCode);
        }

        [Fact]
        public void ServiceGoneAfterInitIsReported()
        {
            Assert.True(client.Init(Address));
            StopService();

            Assert.False(client.CheckService());
            Assert.False(client.Init(Address));
            Assert.False(client.InitOk);
            Assert.True(client.VerifyMatchUsingHamster("balcao1", 0, 5).Error);
        }
    }
}
