// Stand-in for iText 7's signature reading and LTV members (iText.Signatures SignatureUtil,
// PdfPKCS7, LtvVerification), not served here. Signature fields are read from the AcroForm with
// PDFsharp 6.2.4, the CMS with BouncyCastle; LtvVerification gathers OCSP responses and CRLs from
// the clients and Merge writes them as the document security store (/DSS with /VRI) of the document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using iText.Kernel.Pdf;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using SharpDictionary = PdfSharp.Pdf.PdfDictionary;
using SharpArray = PdfSharp.Pdf.PdfArray;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace iText.Signatures
{
    public class SignatureUtil
    {
        readonly PdfDocument document;

        public SignatureUtil(PdfDocument document)
        {
            this.document = document;
        }

        IEnumerable<SharpDictionary> SignatureFields()
        {
            var form = document.Doc.Internals.Catalog.Elements.GetDictionary("/AcroForm");
            var fields = form?.Elements.GetArray("/Fields");
            if (fields == null)
                yield break;
            for (int i = 0; i < fields.Elements.Count; i++)
            {
                var f = fields.Elements.GetDictionary(i);
                if (f != null && f.Elements.GetName("/FT") == "/Sig" && f.Elements.GetDictionary("/V") != null)
                    yield return f;
            }
        }

        /// <summary>Names of the signed signature fields, in the form's order.</summary>
        public IList<string> GetSignatureNames()
        {
            return SignatureFields().Select(f => f.Elements.GetString("/T")).ToList();
        }

        public PdfPKCS7 ReadSignatureData(string name)
        {
            var field = SignatureFields().FirstOrDefault(f => f.Elements.GetString("/T") == name);
            if (field == null)
                return null;
            var contents = (PdfSharp.Pdf.PdfString)field.Elements.GetDictionary("/V").Elements["/Contents"];
            return new PdfPKCS7(contents.Value.Select(c => (byte)c).ToArray());
        }
    }

    /// <summary>The CMS signature of one field.</summary>
    public class PdfPKCS7
    {
        internal readonly byte[] Contents;
        readonly CmsSignedData cms;

        internal PdfPKCS7(byte[] contents)
        {
            Contents = contents;
            cms = new CmsSignedData(contents);
        }

        /// <summary>True for a document timestamp (the content is a TSTInfo).</summary>
        public bool IsTsp()
        {
            return PkcsObjectIdentifiers.IdCTTstInfo.Id == cms.SignedContentType.Id;
        }

        internal List<X509Certificate> Certificates()
        {
            return cms.GetCertificates("Collection").GetMatches(null).Cast<X509Certificate>().ToList();
        }

        internal X509Certificate SigningCertificate()
        {
            SignerInformation si = cms.GetSignerInfos().GetSigners().Cast<SignerInformation>().First();
            return cms.GetCertificates("Collection").GetMatches(si.SignerID).Cast<X509Certificate>().First();
        }
    }

    public class LtvVerification
    {
        public enum CertificateOption { SIGNING_CERTIFICATE, WHOLE_CHAIN }
        public enum Level { OCSP, CRL, OCSP_CRL, OCSP_OPTIONAL_CRL }
        public enum CertificateInclusion { YES, NO }

        class ValidationData
        {
            public List<byte[]> Crls = new List<byte[]>(), Ocsps = new List<byte[]>(), Certs = new List<byte[]>();
        }

        readonly PdfDocument document;
        readonly SignatureUtil sgnUtil;
        readonly Dictionary<string, ValidationData> validated = new Dictionary<string, ValidationData>();

        public LtvVerification(PdfDocument document)
        {
            this.document = document;
            sgnUtil = new SignatureUtil(document);
        }

        /// <summary>Gathers revocation data for the named signature; false when none was had.</summary>
        public bool AddVerification(string signatureName, IOcspClient ocsp, ICrlClient crl, CertificateOption certOption, Level level, CertificateInclusion certInclude)
        {
            PdfPKCS7 pk = sgnUtil.ReadSignatureData(signatureName);
            List<X509Certificate> all = pk.Certificates();
            var certs = certOption == CertificateOption.WHOLE_CHAIN ? all : new List<X509Certificate> { pk.SigningCertificate() };
            var vd = new ValidationData();
            foreach (X509Certificate cert in certs)
            {
                byte[] ocspEnc = null;
                if (ocsp != null && level != Level.CRL)
                {
                    X509Certificate parent = all.FirstOrDefault(c => c.SubjectDN.Equivalent(cert.IssuerDN) && !c.Equals(cert));
                    ocspEnc = ocsp.GetEncoded(cert, parent, null);
                    if (ocspEnc != null)
                        vd.Ocsps.Add(new OcspResponse(new OcspResponseStatus(OcspResponseStatus.Successful),
                            new ResponseBytes(OcspObjectIdentifiers.PkixOcspBasic, new DerOctetString(ocspEnc))).GetEncoded());
                }
                if (crl != null && (level == Level.CRL || level == Level.OCSP_CRL || (level == Level.OCSP_OPTIONAL_CRL && ocspEnc == null)))
                {
                    var got = crl.GetEncoded(cert, null);
                    if (got != null)
                        vd.Crls.AddRange(got.Where(c => !vd.Crls.Any(x => x.SequenceEqual(c))));
                }
                if (certInclude == CertificateInclusion.YES)
                    vd.Certs.Add(cert.GetEncoded());
            }
            if (vd.Crls.Count == 0 && vd.Ocsps.Count == 0)
                return false;
            validated[BitConverter.ToString(DigestUtilities.CalculateDigest("SHA-1", pk.Contents)).Replace("-", "")] = vd;
            return true;
        }

        /// <summary>Writes the gathered data into the document's /DSS.</summary>
        public void Merge()
        {
            var doc = document.Doc;
            var dss = new SharpDictionary(doc);
            var vri = new SharpDictionary(doc);
            var ocsps = new SharpArray(doc);
            var crls = new SharpArray(doc);
            var certs = new SharpArray(doc);
            foreach (var kv in validated)
            {
                var entry = new SharpDictionary(doc);
                AddStreams(doc, kv.Value.Ocsps, ocsps, entry, "/OCSP");
                AddStreams(doc, kv.Value.Crls, crls, entry, "/CRL");
                AddStreams(doc, kv.Value.Certs, certs, entry, "/Cert");
                vri.Elements["/" + kv.Key] = entry;
            }
            dss.Elements["/VRI"] = vri;
            if (ocsps.Elements.Count > 0) dss.Elements["/OCSPs"] = ocsps;
            if (crls.Elements.Count > 0) dss.Elements["/CRLs"] = crls;
            if (certs.Elements.Count > 0) dss.Elements["/Certs"] = certs;
            doc.Internals.AddObject(dss);
            doc.Internals.Catalog.Elements.SetReference("/DSS", dss);
        }

        static void AddStreams(PdfSharp.Pdf.PdfDocument doc, List<byte[]> data, SharpArray all, SharpDictionary entry, string key)
        {
            if (data.Count == 0)
                return;
            var refs = new SharpArray(doc);
            foreach (byte[] b in data)
            {
                var s = new SharpDictionary(doc);
                s.CreateStream(b);
                doc.Internals.AddObject(s);
                all.Elements.Add(s.Reference);
                refs.Elements.Add(s.Reference);
            }
            entry.Elements[key] = refs;
        }
    }
}
