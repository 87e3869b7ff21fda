// Stand-in for the AT's certificates (part of the AT services stand-in, see Program.cs): makes
// a test CA, the TLS certificate of the stand-in (CN=localhost, issued by the CA), the "AT public
// key" certificate whose key encrypts the request keys, and a software (client) certificate,
// with BouncyCastle. Files: ca.cer, ca.pem (for cert-sync), servidor.pfx, at.cer, at.pfx,
// cliente.pfx (password "teste").
using System;
using System.IO;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;

namespace ATServices
{
    public static class Certificados
    {
        public const string Password = "teste";
        static readonly SecureRandom Rnd = new SecureRandom();

        public static void Criar(string dir)
        {
            Directory.CreateDirectory(dir);
            AsymmetricCipherKeyPair caKey = Chave();
            X509Certificate ca = Emitir("CN=AT Teste CA", caKey.Public, "CN=AT Teste CA", caKey.Private, true, null);
            File.WriteAllBytes(Path.Combine(dir, "ca.cer"), ca.GetEncoded());
            File.WriteAllText(Path.Combine(dir, "ca.pem"), "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(ca.GetEncoded(), Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");

            AsymmetricCipherKeyPair k = Chave();
            X509Certificate srv = Emitir("CN=localhost", k.Public, "CN=AT Teste CA", caKey.Private, false, "localhost");
            Pfx(Path.Combine(dir, "servidor.pfx"), srv, k.Private, ca);

            k = Chave();
            X509Certificate at = Emitir("CN=Chave Publica AT Teste", k.Public, "CN=AT Teste CA", caKey.Private, false, null);
            File.WriteAllBytes(Path.Combine(dir, "at.cer"), at.GetEncoded());
            Pfx(Path.Combine(dir, "at.pfx"), at, k.Private, ca);

            k = Chave();
            X509Certificate cli = Emitir("CN=Software Teste", k.Public, "CN=AT Teste CA", caKey.Private, false, null);
            Pfx(Path.Combine(dir, "cliente.pfx"), cli, k.Private, ca);
        }

        static AsymmetricCipherKeyPair Chave()
        {
            RsaKeyPairGenerator g = new RsaKeyPairGenerator();
            g.Init(new KeyGenerationParameters(Rnd, 2048));
            return g.GenerateKeyPair();
        }

        static X509Certificate Emitir(string subject, AsymmetricKeyParameter pub, string issuer, AsymmetricKeyParameter issuerKey, bool ca, string dns)
        {
            X509V3CertificateGenerator g = new X509V3CertificateGenerator();
            g.SetSerialNumber(new BigInteger(72, Rnd).Add(BigInteger.One));
            g.SetSubjectDN(new X509Name(subject));
            g.SetIssuerDN(new X509Name(issuer));
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(2));
            g.SetPublicKey(pub);
            g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
            if (ca)
                g.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.KeyCertSign | KeyUsage.CrlSign));
            if (dns != null)
            {
                g.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(new GeneralName(GeneralName.DnsName, dns)));
                g.AddExtension(X509Extensions.ExtendedKeyUsage, false, new ExtendedKeyUsage(KeyPurposeID.IdKPServerAuth));
            }
            return g.Generate(new Asn1SignatureFactory("SHA256WithRSA", issuerKey, Rnd));
        }

        static void Pfx(string file, X509Certificate cert, AsymmetricKeyParameter key, X509Certificate ca)
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            X509CertificateEntry entry = new X509CertificateEntry(cert);
            store.SetKeyEntry("chave", new AsymmetricKeyEntry(key), new[] { entry, new X509CertificateEntry(ca) });
            using (FileStream fs = File.Create(file))
                store.Save(fs, Password.ToCharArray(), Rnd);
        }
    }
}
