using NorreZo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class ISO7064Tests
    {
        [Theory]
        [InlineData("0794", eModRadix.Mod_11_10, "5")]
        [InlineData("794", eModRadix.Mod_97_10, "44")]
        [InlineData("JEJLMGJ", eModRadix.Mod_27_26, "S")]
        [InlineData("A12425GABC1234002", eModRadix.Mod_37_36, "M")]
        [InlineData("ISO79", eModRadix.Mod_1271_36, "3W")]
        public void CheckDigitsOfEachSystem(string value, eModRadix norma, string expected)
        {
            var iso = new ISO7064();
            string digit = iso.getCheckDigit(value, norma, true);
            Assert.Equal(expected, digit);
            Assert.True(iso.validateCheckDigit(value + digit, norma));
        }

        [Fact]
        public void AlteredValueFailsAndUnknownNormGivesEmptyDigit()
        {
            var iso = new ISO7064();
            string digits = iso.getCheckDigit("ab-cdefg", eModRadix.Mod_661_26, true);
            Assert.Equal(2, digits.Length);
            Assert.True(iso.validateCheckDigit("AB CDEFG " + digits, eModRadix.Mod_661_26));
            Assert.False(iso.validateCheckDigit("ABCDEFH" + digits, eModRadix.Mod_661_26));
            Assert.False(iso.validateCheckDigit("79445", eModRadix.Mod_97_10));
            Assert.Equal("", iso.getCheckDigit("123", (eModRadix)7, false));
        }
    }
}
