using System;
using System.IO;
using NorreZo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class cSms3GTests
    {
        const string Longa = "Caro cliente, informamos que a sua encomenda numero 48213 foi expedida hoje e devera chegar dentro de dois dias uteis. Obrigado pela preferencia. Melhores cumprimentos.";

        [Fact]
        public void TwoMessagesGoToTheModemTheLongOneInTwoParts()
        {
            string sent = Path.Combine(Path.GetTempPath(), "sms-" + Guid.NewGuid().ToString("N") + ".txt");
            Environment.SetEnvironmentVariable("GSMCOMM_SENT", sent);
            Environment.SetEnvironmentVariable("GSMCOMM_PIN", "4321");
            var sms = new cSms3G();
            Assert.True(sms.Init("COM3", 115200, 300));
            // the SIM wants its PIN: nothing goes out before it, a wrong one is refused
            Assert.ThrowsAny<Exception>(() => sms.SendSMS("Ola", "912345678"));
            Assert.ThrowsAny<Exception>(() => sms.SetPin("1111"));
            Assert.True(sms.SetPin("4321"));

            Assert.Equal(1, sms.SMSNumber("Reuniao as 15h.", "912345678"));
            Assert.Equal(2, sms.SMSNumber(Longa, "912345678"));
            Assert.True(sms.SendSMS("Reuniao as 15h.", "912345678"));
            Assert.True(sms.SendSMS(Longa, "912345678"));
            sms.Terminate();
            Assert.False(sms.IsOpen());
            Environment.SetEnvironmentVariable("GSMCOMM_PIN", null);
            Assert.Equal(3, File.ReadAllLines(sent).Length);
        }
    }
}
