using System;
using System.Text;

using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// COM clients find this class by this Guid, so it must stay fixed once registered.
    /// </summary>
    [ComVisible(true), Guid("CCBB2B0E-BE79-454E-8632-9D25F281772B"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(ISO7064_Events))]
    public class ISO7064 : IISO7064
    {
        /// <summary>
        /// gera o check digit que é concatenado ao final da string inicial
        /// </summary>
        /// <param name="value">string numérica que o AR quer converter</param>
        /// <returns>string numérica com o valor inicial incluido do check digit</returns>
        public string getCheckDigit(string value, eModRadix norma, bool cleanString)
        {
            //limpa a string de entrada
            if (cleanString)
            {
                value = cleanStringToCheckDigit(value, norma);
            }

            string digitoVerificador = null;
            // Enum values of 10 or more select the two-character check digit; all others get a
            // single character.
            bool normaSegura = (int)norma >= 10;

            if (norma == eModRadix.Mod_11_10 || norma == eModRadix.Mod_97_10)
            {
                digitoVerificador = ISO7064Implementation.CalculateNumericCheckDigit(value, normaSegura);
            }
            else if (norma == eModRadix.Mod_27_26 || norma == eModRadix.Mod_661_26)
            {
                digitoVerificador = ISO7064Implementation.CalculateAlphaCheckDigit(value, normaSegura);
            }
            else if (norma == eModRadix.Mod_37_36 || norma == eModRadix.Mod_1271_36)
            {
                digitoVerificador = ISO7064Implementation.CalculateAlphanumericCheckDigit(value, normaSegura);
            }

            // A null from the implementation is returned as an empty string.
            if (digitoVerificador != null)
            {
                if (normaSegura)
                {
                    // Only the trailing two characters are returned, so the caller gets the check
                    // digit alone, without the input value.
                    digitoVerificador = digitoVerificador.Substring(digitoVerificador.Length - 2);
                }
                else
                {
                    digitoVerificador = digitoVerificador.Substring(digitoVerificador.Length - 1);
                }
            }
            else
            {
                digitoVerificador = "";
            }

            return digitoVerificador;
        }

        /// <summary>
        /// verifica o digito verificador processado pelos algoritmos do ISO
        /// </summary>
        /// <param name="value">string com o dígito verificador, já no final</param>
        /// <returns>True para a string com dígito verificador, válida</returns>
        public bool validateCheckDigit(string value, eModRadix norma)
        {
            bool condicao = false;
            bool normaSegura = (int)norma >= 10;

            // Cleaning is always applied here, unlike getCheckDigit, so spaces, separators and
            // lowercase in the input don't affect the result.
            value = cleanStringToCheckDigit(value, norma);

            if (norma == eModRadix.Mod_11_10 || norma == eModRadix.Mod_97_10)
            {
                condicao = ISO7064Implementation.VerifyNumericCheckDigit(value, normaSegura);
            }
            else if (norma == eModRadix.Mod_27_26 || norma == eModRadix.Mod_661_26)
            {
                condicao = ISO7064Implementation.VerifyAlphaCheckDigit(value, normaSegura);
            }
            else if (norma == eModRadix.Mod_37_36 || norma == eModRadix.Mod_1271_36)
            {
                condicao = ISO7064Implementation.VerifyAlphanumericCheckDigit(value, normaSegura);
            }

            return condicao;
        }

        /// <summary>
        /// limpa os valores de uma string de strings em alfa, numérica e em alfanumerica.
        /// dexia somente os caracteres válidos por norma para montar o check digit
        /// </summary>
        /// <param name="value">string de caracteres que o ar quer limpar</param>
        /// <param name="norma">tipo de norma para obter o padrão de possíveis valores úteis</param>
        /// <returns>string com os caracteres úteis para montar o check digit</returns>
        public string cleanStringToCheckDigit(string value, eModRadix norma)
        {
            // Uppercasing first lets lowercase letters pass the filter below; a null value throws
            // here.
            value = value.ToUpper();
            String possiveis = "";

            //valores base para obter o mod escolhido pelo utilizador
            if (norma == eModRadix.Mod_11_10 || norma == eModRadix.Mod_97_10)
            {
                possiveis = "0123456789";
            }
            else if (norma == eModRadix.Mod_27_26 || norma == eModRadix.Mod_661_26)
            {
                possiveis = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            }
            else if (norma == eModRadix.Mod_37_36 || norma == eModRadix.Mod_1271_36)
            {
                possiveis = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            }

            // If norma matches no branch, possiveis stays empty and every character is dropped,
            // giving an empty string.
            StringBuilder retorno = new StringBuilder();
            for (int x = 0; x < value.Length; x++)
            {
                String letra = value.Substring(x, 1);
                // For example, "ab-12 c" with Mod_37_36 becomes "AB12C".
                if (possiveis.Contains(letra))
                {
                    retorno.Append(letra);
                }
            }

            return retorno.ToString();
        }
    }
}
