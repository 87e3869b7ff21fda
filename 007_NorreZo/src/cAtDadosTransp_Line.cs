using System;
using System.Globalization;
using System.Text;

namespace NorreZo
{
    /// <summary>
    /// Uma linha do documento de transporte (AppendLine): dá o bloco &lt;Line&gt; do pedido à AT.
    /// As referências vão em OrderReferences/OriginatingON só quando não estão em branco.
    /// </summary>
    internal class cAtDadosTransp_Line
    {
        private string mreferencias = "";
        private string mdescproduto = "";
        private double mquantidade = 0;
        private string munidade = "";
        private double mpreco = 0;

        public cAtDadosTransp_Line(string Referencias, string DescProduto, double Quantidade, string Unidade, double Preco)
        {
            mreferencias = MainMod.CheckXmlString(Referencias);
            mdescproduto = MainMod.CheckXmlString(DescProduto);
            mquantidade = Quantidade;
            munidade = MainMod.CheckXmlString(Unidade);
            mpreco = Preco;
        }

        public string GetLineStructure()
        {
            StringBuilder sb = new StringBuilder();
            string refs = new cATDadosTransp_VarTag("OriginatingON", mreferencias).GetVarTag();
            if (refs.Length != 0)
            { sb.AppendFormat("<OrderReferences>{0}</OrderReferences>", refs); }
            sb.AppendFormat("<ProductDescription>{0}</ProductDescription>", mdescproduto);
            sb.AppendFormat("<Quantity>{0}</Quantity>", mquantidade.ToString(CultureInfo.InvariantCulture));
            sb.AppendFormat("<UnitOfMeasure>{0}</UnitOfMeasure>", munidade);
            sb.AppendFormat("<UnitPrice>{0}</UnitPrice>", mpreco.ToString(CultureInfo.InvariantCulture));
            return string.Format("<Line>{0}</Line>", sb.ToString());
        }
    }
}
