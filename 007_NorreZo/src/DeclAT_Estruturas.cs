/*
 * Builds small XML fragments for declaration data as plain strings: one class wraps a single value
 * in a tag of a chosen name, the other nests up to four address fields inside a named parent
 * element. Callers fill the properties, then call GetVarTag or GetAddressStructure, and any field
 * that is blank or only whitespace is left out of the output.
 */
using System;
using System.Text;

namespace NorreZo
{
    /// <summary>
    /// Holds one tag name and value pair; both start as empty strings, so a new instance renders
    /// nothing until Value is set.
    /// </summary>
    internal class cATDadosTransp_VarTag
    {
        private string mvalue = "";
        private string mtagname = "";

        public string TagName { get { return mtagname; } set { mtagname = value; } }
        public string Value { get { return mvalue; } set { mvalue = value; } }

        public cATDadosTransp_VarTag()
        {
        }

        public cATDadosTransp_VarTag(String iTagName, String iValue)
        {
            this.mtagname = iTagName;
            this.mvalue = iValue;
        }

        /// <summary>
        /// Returns "&lt;TagName&gt;Value&lt;/TagName&gt;", or an empty string when Value trims to
        /// nothing. Value must not be null, since Trim is called on it.
        /// </summary>
        public string GetVarTag()
        {
            StringBuilder sb = new StringBuilder();

            // The test uses the trimmed length but writes the untrimmed value, so " 12 " is
            // written with its spaces intact.
            if (mvalue.Trim().Length != 0)
            { sb.AppendFormat("<{0}>{1}</{0}>", mtagname, mvalue); }

            return sb.ToString();
        }
    }

    internal class cAtDadosTransp_AddressStructure
    {
        private string mstructname = "";
        private string maddressdetail = "";
        private string mcity = "";
        private string mpostalcode = "";
        private string mcountry = "";

        public string StructName { get { return mstructname; } set { mstructname = value; } }
        public string AddressDetail { get { return maddressdetail; } set { maddressdetail = value; } }
        public string City { get { return mcity; } set { mcity = value; } }
        public string PostalCode { get { return mpostalcode; } set { mpostalcode = value; } }
        public string Country { get { return mcountry; } set { mcountry = value; } }

        public cAtDadosTransp_AddressStructure()
        {
        }

        public cAtDadosTransp_AddressStructure(String iStructName, String iAddressDetail, String iCity, String iPostalCode, String iCountry)
        {
            this.mstructname = iStructName;
            this.maddressdetail = iAddressDetail;
            this.mcity = iCity;
            this.mpostalcode = iPostalCode;
            this.mcountry = iCountry;
        }

        /// <summary>
        /// Children are written in a fixed order: Addressdetail, City, PostalCode, Country. Each
        /// one is skipped when it is blank, and none of the four fields may be null. For example,
        /// StructName "Addr" with only City "Porto" gives
        /// "&lt;Addr&gt;&lt;City&gt;Porto&lt;/City&gt;&lt;/Addr&gt;".
        /// </summary>
        public string GetAddressStructure()
        {
            StringBuilder sb = new StringBuilder();

            if (maddressdetail.Trim().Length != 0)
            { sb.AppendFormat("<Addressdetail>{0}</Addressdetail>", maddressdetail); }

            if (mcity.Trim().Length != 0)
            { sb.AppendFormat("<City>{0}</City>", mcity); }

            if (mpostalcode.Trim().Length != 0)
            { sb.AppendFormat("<PostalCode>{0}</PostalCode>", mpostalcode); }

            if (mcountry.Trim().Length != 0)
            { sb.AppendFormat("<Country>{0}</Country>", mcountry); }

            // Without at least one child, the parent element is dropped completely and an empty
            // string is returned, so an empty "<Addr></Addr>" is never produced.
            if (sb.ToString().Length != 0)
            {
                return string.Format("<{0}>{1}</{0}>", mstructname, sb.ToString());
            }
            else
            {
                return "";
            }
        }
    }
}
