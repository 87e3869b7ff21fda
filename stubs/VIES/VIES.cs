// Stand-in for the European Commission's VIES checkVat SOAP service (an outside host), as 007's
// VIES.checkVatService calls it (NORREZO_VIES_URL=http://127.0.0.1:<port>/).
// Rule: a number is valid when it is 8 to 12 digits and its last digit is the check digit of the
// others: 11 minus (the sum of each digit times its weight, weights counting down to 2 at the
// digit before last) modulo 11, 0 when that gives 10 or 11 (the Portuguese NIF rule, for every
// country). A valid number gets the name "EMPRESA <CC><number>" and the address
// "RUA <first 3 digits>\n<CC>"; an invalid one "---" for both, as VIES answers. A country code
// outside the EU member states (and XI) is refused with the fault INVALID_INPUT.
//   mono bin/VIESStandIn.exe [port (8096)]
using System;
using System.Linq;
using System.Net;
using System.Xml;

namespace SoapStandIns
{
    public static class VIES
    {
        const string Types = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";
        static readonly string[] Countries = "AT BE BG CY CZ DE DK EE EL ES FI FR HR HU IE IT LT LU LV MT NL PL PT RO SE SI SK XI".Split(' ');

        public static void Main(string[] args)
        {
            SoapHost.Main("VIES", args, 8096, (port, data) => Start(port));
        }

        public static HttpListener Start(int port)
        {
            return SoapHost.Start("VIES", port, (req, request) =>
            {
                if (request == null || request.LocalName != "checkVat") throw new SoapFault("Client", "unknown operation");
                string cc = SoapHost.Arg(request, "countryCode").Trim().ToUpper();
                string number = SoapHost.Arg(request, "vatNumber").Trim().ToUpper();
                if (!Countries.Contains(cc)) throw new SoapFault("Server", "INVALID_INPUT");
                bool valid = IsValid(number);
                return string.Format("<checkVatResponse xmlns=\"{0}\"><countryCode>{1}</countryCode><vatNumber>{2}</vatNumber><requestDate>{3:yyyy-MM-dd}</requestDate><valid>{4}</valid><name>{5}</name><address>{6}</address></checkVatResponse>",
                    Types, SoapHost.Escape(cc), SoapHost.Escape(number), DateTime.Today, valid ? "true" : "false",
                    valid ? "EMPRESA " + cc + number : "---", valid ? "RUA " + number.Substring(0, 3) + "\n" + cc : "---");
            });
        }

        public static bool IsValid(string number)
        {
            if (number.Length < 8 || number.Length > 12 || !number.All(char.IsDigit)) return false;
            int sum = 0;
            for (int i = 0; i < number.Length - 1; i++) sum += (number[i] - '0') * (number.Length - i);
            int check = 11 - sum % 11;
            if (check >= 10) check = 0;
            return check == number[number.Length - 1] - '0';
        }
    }
}
