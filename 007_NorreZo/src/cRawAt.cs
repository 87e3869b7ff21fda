/*
 * Builds an invoice-registration SOAP envelope from fixed text templates and prepares an HTTPS
 * POST for it with a client certificate. Callers add tax lines through AppendLine, which stores
 * them in a per-instance list. BuildSoapEnvelope then fills the customer tax-ID block, renders
 * each stored line, escapes the string values, fills the envelope template and parses the result
 * into an XmlDocument. CreateWebRequest writes that document as the body of a POST that carries
 * the SOAPAction header and the certificate, and returns the request for the caller to send.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace NorreZo
{
    public class cRawAt
    {
        /// <summary>
        /// Placeholders {0}-{3} fill the security header, {4}-{8} the invoice fields, {9} the
        /// customer tax-ID block, {10} the joined tax lines and {11}-{13} the totals. Attribute
        /// quotes are written single here and turned into double quotes before formatting.
        /// </summary>
        static string SoapEnvelope = @"<?xml version='1.0' encoding='utf-8' standalone='no'?>
<S:Envelope xmlns:S='http://schemas.xmlsoap.org/soap/envelope/'>
    <S:Header>
    <wss:Security xmlns:wss='http://schemas.xmlsoap.org/ws/2002/12/secext'>
        <wss:UsernameToken>
            <wss:Username>{0}</wss:Username>
            <wss:Password>{1}</wss:Password>
            <wss:Nonce>{2}</wss:Nonce>
            <wss:Created>{3}</wss:Created>
        </wss:UsernameToken>
    </wss:Security>
    </S:Header>
    <S:Body>
        <ns2:RegisterInvoiceElem xmlns:ns2='http://servicos.portaldasfinancas.gov.pt/faturas/'>
            <TaxRegistrationNumber>{4}</TaxRegistrationNumber>
            <ns2:InvoiceNo>{5}</ns2:InvoiceNo>
            <ns2:InvoiceDate>{6}</ns2:InvoiceDate>
            <ns2:InvoiceType>{7}</ns2:InvoiceType>
            <ns2:InvoiceStatus>{8}</ns2:InvoiceStatus>
            {9}
            {10}
            <DocumentTotals>
                <ns2:TaxPayable>{11}</ns2:TaxPayable>
                <ns2:NetTotal>{12}</ns2:NetTotal>
                <ns2:GrossTotal>{13}</ns2:GrossTotal>
            </DocumentTotals>
        </ns2:RegisterInvoiceElem>
    </S:Body>
</S:Envelope>";

        /// <summary>
        /// Used when the customer country is PT; any other country uses the international block
        /// below, which pairs the number with its country code.
        /// </summary>
        static string Invoice_CustomerTaxID = @"<CustomerTaxID>{0}</CustomerTaxID>";

        static string Invoice_InternationalCustomerTaxID =
@"<ns2:InternationalCustomerTaxID>
    <TaxIDNumber>{0}</TaxIDNumber>
    <TaxIDCountry>{1}</TaxIDCountry>
</ns2:InternationalCustomerTaxID>";


        /// <summary>
        /// {0} becomes Debit or Credit, so the amount element reads DebitAmount or CreditAmount;
        /// {5} is either the exemption-reason element or an empty string.
        /// </summary>
        static string TaxLine = @"<Line>
            <ns2:{0}Amount>{1}</ns2:{0}Amount>
            <ns2:Tax>
                <ns2:TaxType>{2}</ns2:TaxType>
                <ns2:TaxCountryRegion>{3}</ns2:TaxCountryRegion>
                <ns2:TaxPercentage>{4}</ns2:TaxPercentage>
                
            </ns2:Tax>
            {5}
        </Line>";


        static string TaxExemptionReason = @"<ns2:TaxExemptionReason>{0}</ns2:TaxExemptionReason>";

        /// <summary>
        /// Holds lines in the order AppendLine added them and is never cleared, so every later
        /// BuildSoapEnvelope call on the same instance includes all lines added so far.
        /// </summary>
        List<cRawAt_Line> mlines;
        public cRawAt()
        {
            mlines = new List<cRawAt_Line>();
        }
        /// <summary>
        /// The line constructor upper-cases Afecta, so "d" and "c" work the same as "D" and "C".
        /// </summary>
        public void AppendLine(string Afecta, double Amount, string TaxType, string TaxCountryRegion, double TaxPercentage, string TaxExemptionReason)
        {
            cRawAt_Line ln = new cRawAt_Line(Afecta, Amount, TaxType, TaxCountryRegion, TaxPercentage, TaxExemptionReason);
            mlines.Add(ln);
        }

        /// <summary>
        /// String arguments are XML-escaped with MainMod.CheckXmlString and the numeric totals are
        /// formatted with MainMod.ValorToXML. The finished text must parse as XML, or LoadXml
        /// throws an XmlException before anything is sent.
        /// </summary>
        public XmlDocument BuildSoapEnvelope(
            string Header_Username,
            string Header_Password,
            string Header_Nonce,
            string Header_Created,

            string NifEmpresa,
            string InvoiceNo,
            string InvoiceDate,
            string InvoiceType,
            string InvoiceStatus,


            double Iva,
            double ValIliq,
            double TotDoc,
            string NifCliente,
            string PaisCliente
            )
        {

            // PaisCliente must not be null; upper-casing it lets "pt" select the domestic block as
            // well.
            PaisCliente = PaisCliente.ToUpper();
            StringBuilder ssc = new StringBuilder();
            if (PaisCliente.Equals("PT"))
            {
                ssc.AppendFormat(Invoice_CustomerTaxID, MainMod.CheckXmlString(NifCliente));
            }
            else
            {
                ssc.AppendFormat(Invoice_InternationalCustomerTaxID, MainMod.CheckXmlString(NifCliente), MainMod.CheckXmlString(PaisCliente));
            }
            StringBuilder sbtaxlines = new StringBuilder();

            foreach (cRawAt_Line ln in mlines)
            {
                // For example, a 23% line leaves this empty, so {5} in TaxLine renders nothing,
                // while a 0% line gets the exemption-reason element. The test is an exact
                // comparison, so 0.001 counts as taxed.
                string sTaxExemptionReason = "";
                if (ln.TaxPercentage.Equals(0d)) {
                    sTaxExemptionReason = string.Format(TaxExemptionReason, MainMod.CheckXmlString(ln.TaxExemptionReason));
                }
                string sTaxPercentage = MainMod.ValorToXML(ln.TaxPercentage, -1);
                string SumMov = MainMod.ValorToXML(ln.Amount, -1);
                // A line whose Afecta is neither D nor C, such as the empty default, is skipped
                // rather than rejected.
                if (ln.Afecta.Equals("D"))
                {
                    sbtaxlines.AppendFormat(TaxLine, "Debit", SumMov, ln.TaxType, ln.TaxCountryRegion, sTaxPercentage, sTaxExemptionReason);
                }
                else if (ln.Afecta.Equals("C"))
                {
                    sbtaxlines.AppendFormat(TaxLine, "Credit", SumMov, ln.TaxType, ln.TaxCountryRegion, sTaxPercentage, sTaxExemptionReason);
                }
            }

            string sIva = MainMod.ValorToXML(Iva, -1);
            string sValIliq = MainMod.ValorToXML(ValIliq, -1);
            string sTotDoc = MainMod.ValorToXML(TotDoc, -1);

            
            string sBase = SoapEnvelope;
            // This replacement runs on the template alone, before any values are inserted, so
            // apostrophes inside values are kept.
            sBase = sBase.Replace("'", (char)34 + "");

            // sbtaxlines goes in as a StringBuilder object; AppendFormat calls its ToString, so
            // all rendered lines fill {10} as one argument.
            StringBuilder sbBase = new StringBuilder();
            // String values are XML-escaped before insertion; a literal brace in a value is
            // harmless, but braces in the template itself would break AppendFormat.
            sbBase = sbBase.AppendFormat(sBase, MainMod.CheckXmlString(Header_Username), MainMod.CheckXmlString(Header_Password), MainMod.CheckXmlString(Header_Nonce), MainMod.CheckXmlString(Header_Created), MainMod.CheckXmlString(NifEmpresa), MainMod.CheckXmlString(InvoiceNo), MainMod.CheckXmlString(InvoiceDate), MainMod.CheckXmlString(InvoiceType), MainMod.CheckXmlString(InvoiceStatus), ssc.ToString(), sbtaxlines, sIva, sValIliq, sTotDoc);


            // CR and LF are stripped from the whole formatted text, including any inside inserted
            // values, so the body becomes a single line of XML.
            sbBase = sbBase.Replace((char)13 + "", "");
            sbBase = sbBase.Replace((char)10 + "", "");


            XmlDocument xdoc = new XmlDocument();
            // Concatenating with the empty string turns the builder into a string for LoadXml.
            xdoc.LoadXml("" + sbBase);

            

            return xdoc;
        }

        /// <summary>
        /// Returns the request with its body already written but not yet sent; the caller still has
        /// to call GetResponse.
        /// </summary>
        public HttpWebRequest CreateWebRequest(string url, XmlDocument xdoc, X509Certificate2 cert, int RequestTimeout)
        {
            // A timeout of 0 becomes 5000 ms; any other value is passed on unchanged as
            // milliseconds.
            if (RequestTimeout == 0) {
                RequestTimeout = 5000;
            }

            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            // The format string has no placeholders, so the extra argument is ignored, and
            // Headers.Add splits the name:value text into a SOAPAction header.
            request.Headers.Add(string.Format("SOAPAction:http://servicos.portaldasfinancas.gov.pt/faturas/RegisterInvoice", ""));

            request.Timeout = RequestTimeout;

            request.ContentType = "text/xml;charset=\"utf-8\"";
            request.Accept = "text/xml";

            request.Method = "POST";
            
            // The certificate is offered for TLS client authentication during the handshake.
            request.ClientCertificates.Add(cert);
            
            // The method, headers and timeout must all be set before this call, because
            // HttpWebRequest rejects header changes once the request stream is open. Disposing the
            // stream completes the body, and a null xdoc sends an empty POST.
            using (Stream stream = request.GetRequestStream())
            {
                if (xdoc != null)
                {
                    xdoc.Save(stream);
                }
            }

            return request;
        }



    }




    /// <summary>
    /// Holds the data for one tax line. Both the constructor and the Afecta setter upper-case the
    /// value, so a null Afecta throws there.
    /// </summary>
    public class cRawAt_Line
    {
        double mamount = 0;
        string mafecta = "";
        string mtaxtype = "";
        string mtaxcountryregion = "";
        double mtaxpercentage = 0;
        string mtaxexemptionreason = "";

        /// <summary>
        /// Leaves Afecta empty, so a line built this way is ignored by BuildSoapEnvelope until
        /// Afecta is set to D or C.
        /// </summary>
        public cRawAt_Line() { }
        
        public cRawAt_Line(string iAfecta,
            double iAmount,
            string iTaxType,
            string iTaxCountryRegion,
            double iTaxPercentage,
            string iTaxExemptionReason)
        {
            this.mafecta = iAfecta.ToUpper();
            this.mamount = iAmount;
            this.mtaxtype = iTaxType;
            this.mtaxcountryregion = iTaxCountryRegion;
            this.TaxPercentage = iTaxPercentage;
            this.mtaxexemptionreason = iTaxExemptionReason;
        }


        public string Afecta
        {
            get { return mafecta; }
            set { mafecta = value.ToUpper(); }
        }
        public double Amount
        {
            get { return mamount; }
            set { mamount = value; }
        }
        public string TaxType
        {
            get { return mtaxtype; }
            set { mtaxtype = value; }
        }
        public string TaxCountryRegion
        {
            get { return mtaxcountryregion; }
            set { mtaxcountryregion = value; }
        }
        public double TaxPercentage
        {
            get { return mtaxpercentage; }
            set { mtaxpercentage = value; }
        }
        public string TaxExemptionReason
        {
            get { return mtaxexemptionreason; }
            set { mtaxexemptionreason = value; }
        }
    }
}
