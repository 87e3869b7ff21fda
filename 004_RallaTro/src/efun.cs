using System;
using System.Drawing;
using System.Globalization;
using FenbeVan;

namespace RallaTro
{
    /// <summary>
    /// Conversões de valores lidos da base de dados e das listas. As que existem em
    /// FenbeVan.FuncoesEDIV são chamadas de lá.
    /// </summary>
    public static class efun
    {
        public static int drInt(object value)
        {
            if (value is bool b) return boolToInt(b);
            return FuncoesEDIV.drint(value);
        }

        public static double drDouble(object value)
        {
            return (double)drDecimal(value);
        }

        /// <summary>
        /// Aceita vírgula ou ponto como separador decimal; null ou texto que não é número dá 0.
        /// </summary>
        public static decimal drDecimal(object value)
        {
            decimal ret = 0;
            if (value == null || value == DBNull.Value) return 0;
            if (value is decimal d) return d;
            decimal.TryParse(value.ToString().Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out ret);
            return ret;
        }

        public static DateTime drDateTime(object value)
        {
            if (value is DateTime d) return d;
            return FuncoesEDIV.drDateTime(value);
        }

        public static string Zerar(string strZerar, int intComp)
        {
            return FuncoesEDIV.Zerar(strZerar, intComp, "0");
        }

        public static int boolToInt(bool value)
        {
            return FuncoesEDIV.bool_to_int(value);
        }

        public static bool intToBool(int value)
        {
            return FuncoesEDIV.int_to_bool(value);
        }

        public static Image DBToImage(object blobfield)
        {
            return FuncoesEDIV.BlobToImage(blobfield);
        }

        /// <summary>
        /// Valor para mostrar, com separador de milhares e numDec casas decimais.
        /// </summary>
        public static string FDNum(decimal value, int numDec)
        {
            return value.ToString("N" + numDec.ToString());
        }

        /// <summary>
        /// Formato do valor em bruto, sem separador de milhares, com numDec casas decimais.
        /// </summary>
        public static string FDNum1(decimal value, int numDec)
        {
            return "0." + new string('0', numDec);
        }

        public static string AlteraSepValorParaPonto(string value)
        {
            return value.Replace(',', '.');
        }

        /// <summary>
        /// Descrição do código numa lista "código:descrição;código:descrição;".
        /// </summary>
        public static string eselChave(string value, string lista)
        {
            foreach (string item in lista.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int p = item.IndexOf(':');
                if (p >= 0 && item.Substring(0, p) == value) return item.Substring(p + 1);
            }
            return "";
        }
    }
}
