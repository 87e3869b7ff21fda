namespace FenbeVan
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Describes one data grid column: its name, caption, value type, width, alignment, format,
    /// list, visibility, default value and tooltip.
    /// </summary>
    public class WinGridColunas
    {
        public string Name = "";
        public string Caption = "";
        public System.Type Tipo;
        public int Width;
        public string Align;
        public string Formato;
        public string Lista;
        public bool Hidden;
        public object DefaultValue;
        public string Sql_Expression_Where_Coluna;
        /// <summary>
        /// Starts false and is not set by either constructor.
        /// </summary>
        public bool AcessosInvisivel = false;

        public string ToolTipText;

        public WinGridColunas()
        {
        }
        /// <summary>
        /// Copies each argument into the field of the same name; nothing is checked, so null or
        /// empty values are kept as passed.
        /// </summary>
        public WinGridColunas(string _Name, string _Caption, System.Type _Tipo, int _Width, string _Align, string _Formato, string _Lista, bool _Hidden, object _DefaultValue, string _Sql_Expression_Where_Coluna, string _ToolTipText)
        {
            Name = _Name;
            Caption = _Caption;
            Tipo = _Tipo;
            Width = _Width;
            Align = _Align;
            Formato = _Formato;
            Lista = _Lista;
            Hidden = _Hidden;
            DefaultValue = _DefaultValue;
            Sql_Expression_Where_Coluna = _Sql_Expression_Where_Coluna;
            ToolTipText = _ToolTipText;
        }
    }
}
