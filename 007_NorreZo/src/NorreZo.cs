/*
 * Holds database column and table descriptions as plain data: Field records a column name with
 * either a generic DbType or a SQL Server type plus size, precision and scale, and Table keeps a
 * table name, an insert statement and separate parameter lists for SQL Server and SQLite.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Data.OleDb;
using HtmlAgilityPack;
using System.Net.Mime;
using System.Net.Http;
using MimeKit;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Pop3;
using MailKit.Search;
using MailKit.Security;
using SecureString = System.Security.SecureString;
using MimeMessage = MimeKit.MimeMessage;

namespace NorreZo
{
    public class Field
    {
        /// <summary>
        /// Set only by the two-argument constructor; otherwise it keeps the enum's default value.
        /// </summary>
        public DbType FieldType;
        public SqlDbType sFieldType;
        public string FieldName = "";
        public int sFieldSize = 0;
        /// <summary>
        /// Size, precision and scale stay 0 unless the SQL Server constructor supplies them.
        /// </summary>
        public int sFieldPrec = 0;
        public int sFieldScale = 0;

        #region Constructors
		public Field()
        {
        }
        public Field(string iFieldName, DbType iFieldType)      //Constructor
        {
            FieldName = iFieldName;
            FieldType = iFieldType;
        }
		/// <summary>
		/// Sets only the SQL Server fields, leaving FieldType at its default.
		/// </summary>
		public Field(string iFieldName, SqlDbType isFieldType, int isFieldSize, int isFieldPrec, int isFieldScale)      //Constructor
        {
            FieldName = iFieldName;
            sFieldType = isFieldType;
            sFieldSize = isFieldSize;
            sFieldPrec = isFieldPrec;
            sFieldScale = isFieldScale;
        }
        #endregion
    }

    public class Table
    {
        public List<SqlParameter> spars;     //MS SQL parameters
        public List<SQLiteParameter> lpars;     //SQLite parameters
        public string TableName = "";
        public string InsertStatement = "";

        #region Constructors

        /// <summary>
        /// Every constructor creates both parameter lists, so callers can add to either one without
        /// a null check.
        /// </summary>
        public Table()
        {
            InsertStatement = "";
            spars = new List<SqlParameter>();
            lpars = new List<SQLiteParameter>();
        }

        public Table(string iTableName)
        {
            TableName = iTableName;
            InsertStatement = "";
            spars = new List<SqlParameter>();
            lpars = new List<SQLiteParameter>();
        }

		public Table(string iTableName, string iInsertStatement)
        {
            TableName = iTableName;
            InsertStatement = iInsertStatement;
            spars = new List<SqlParameter>();
            lpars = new List<SQLiteParameter>();
        }
        #endregion
    }
}
