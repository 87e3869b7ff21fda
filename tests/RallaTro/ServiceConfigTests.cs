using System.Data.SqlClient;
using NorreZo;
using Enterprise.Tests.JalviTec;
using RallaTro;
using Xunit;

namespace Enterprise.Tests.RallaTro
{
    [Collection("JalridorSuprema")]
    public class ServiceConfigTests
    {
        private readonly JalviTecFixture fx;

        public ServiceConfigTests(JalviTecFixture fx) { this.fx = fx; }

        [Fact]
        public void CreatesItsDatabaseThenRegistersAndReadsATerminal()
        {
            // The fixture's first RefreshConfig found no JalridorSupremaCfg and created it with its tables.
            var cfg = new ServiceConfig();
            cfg.RefreshConfig();
            Assert.True(cfg.PassaConfig && cfg.PassaSQLConfig);
            Assert.Equal("x", cfg.SQLPassword); // kept encrypted in the local file
            Assert.Equal(fx.Config.WCFPortNumber, cfg.WCFPortNumber);
            using (var conn = new SqlConnection(cfg.SQLConnStr))
            {
                conn.Open();
                var cmd = new SqlCommand("Select count(*) from sysobjects Where name in ('Config', 'Devices', 'Users', 'UsersFP', 'UsersFaces', 'DeviceUsers', 'DeviceLog')", conn);
                Assert.Equal(7, MainMod.drint(cmd.ExecuteScalar()));
            }

            int n = cfg.RegTerminal("540000399", "127.0.0.9", 51211, "Armazém", "BioStation 2", 8);
            Assert.Equal(n, cfg.RegTerminal("540000399", "127.0.0.9", 51211, "Armazém norte", "BioStation 2", 8)); // same serial: updated

            var read = new ServiceConfig();
            read.RefreshConfig();
            Device d = read.Devices["540000399"];
            Assert.Equal(n, d.NumRegisto);
            Assert.Equal("Armazém norte", d.Description);
            Assert.Equal(8, d.ModelNumber);
            Assert.True(read.DelRegTerminal(n));
            read.RefreshConfig();
            Assert.False(read.Devices.ContainsKey("540000399"));
        }
    }
}
