using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using ATServices;
using NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    // The AT services stand-in in-process on a free loopback port, with test certificates: the
    // Mono certificate stores of this test run live in a temp folder (XDG_CONFIG_HOME), the
    // stand-in's CA is trusted there (cert-sync), the AT and client certificates are installed by
    // CAt.InstallCertificate.
    public sealed class AtFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "at-tests-" + Guid.NewGuid().ToString("N"));
        public readonly Servidor Server;
        public readonly string ClientSN = "", ATSN = "";

        public AtFixture()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
            Certificados.Criar(Dir);
            Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user " + Path.Combine(Dir, "ca.pem")) { UseShellExecute = false }).WaitForExit();

            string a = "", b = "";
            new CAt().InstallCertificate(Path.Combine(Dir, "at.cer"), "", false, CertStore.certTrustedPeople, ref a, ref ATSN, ref b);
            new CAt().InstallCertificate(Path.Combine(Dir, "cliente.pfx"), Certificados.Password, false, CertStore.certMy, ref a, ref ClientSN, ref b);

            Server = new Servidor(new X509Certificate2(Path.Combine(Dir, "servidor.pfx"), Certificados.Password), 0);
            Environment.SetEnvironmentVariable("NORREZO_AT_URL", Server.Url);
        }

        public string File_(string name, string text)
        {
            string p = Path.Combine(Dir, name);
            File.WriteAllText(p, text);
            return p;
        }

        public void Dispose()
        {
            Server.Dispose();
            Environment.SetEnvironmentVariable("NORREZO_AT_URL", null);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("AT")]
    public class AtCollection : ICollectionFixture<AtFixture> { }
}
