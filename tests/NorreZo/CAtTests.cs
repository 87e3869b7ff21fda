using System;
using System.IO;
using System.Text.RegularExpressions;
using ATServices;
using NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    [Collection("AT")]
    public class CAtTests
    {
        private readonly AtFixture at;
        public CAtTests(AtFixture f) { at = f; }

        [Fact]
        public void InstalaEncontraEDesinstalaCertificado()
        {
            CAt c = new CAt();
            string pfx = Path.Combine(at.Dir, "servidor.pfx"), nome = "", sn = "", para = "";
            Assert.True(c.InstallCertificate(pfx, Certificados.Password, false, CertStore.certMy, ref nome, ref sn, ref para));
            Assert.True(c.InstallCertificate(pfx, Certificados.Password, false, CertStore.certTrustedPeople, ref nome, ref sn, ref para));
            Assert.Equal("CN=localhost", para);

            CertStore store = CertStore.certInit;
            Assert.True(c.CheckCertificate(sn, ref store));
            Assert.Equal(CertStore.certMy, store);
            Assert.Equal(c.GetCertificateFileExpiration(pfx, Certificados.Password).ToString("yyyy-MM-ddTHH:mm:ss"), c.CheckCertificateExpirationDate(sn, ref store));

            Assert.True(c.UninstallCertificate(sn, ref store));
            Assert.False(c.CheckCertificate(sn, ref store));
        }

        [Fact]
        public void AcertaORelogio()
        {
            CAt c = new CAt();
            c.SetRequestTimeOut(2);
            using (ServidorSntp ntp = new ServidorSntp(0))
            {
                Environment.SetEnvironmentVariable("NORREZO_NTP_HOST", "127.0.0.1:" + ntp.Port);
                // it sets the system clock: True where this process may (CAP_SYS_TIME)
                ulong caps = Convert.ToUInt64(Regex.Match(File.ReadAllText("/proc/self/status"), @"CapEff:\s*(\w+)").Groups[1].Value, 16);
                Assert.Equal((caps & (1UL << 25)) != 0, c.ClockSync());
            }
            Assert.False(c.ClockSync());
            Environment.SetEnvironmentVariable("NORREZO_NTP_HOST", null);
        }
    }
}
