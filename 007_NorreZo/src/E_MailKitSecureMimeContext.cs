/*
 * Backs MimeKit's default S/MIME context with a SQLite certificate database in the system temp
 * directory, which is opened each time a context is constructed.
 */
using System.IO;
using System.Data.SQLite;
using MimeKit;
using MimeKit.Cryptography;

namespace NorreZo
{
	public class E_MailKitSecureMimeContext : DefaultSecureMimeContext
	{
		public E_MailKitSecureMimeContext() : base(OpenDatabase())
		{
		}

		static IX509CertificateDatabase OpenDatabase()
		{
			// Open (or create) our certificate database file.
			string db_file = string.Format("{0}tempCertDb.db", Path.GetTempPath());

			SQLiteConnectionStringBuilder csb = new SQLiteConnectionStringBuilder ()
			{
				DateTimeFormat = SQLiteDateFormats.Ticks,
				DataSource = db_file
			};
			
			// Creates the file only when it is absent, so certificates stored by earlier runs stay
			// available.
			if (!File.Exists(db_file)) {
				SQLiteConnection.CreateFile(db_file);
			}
			SQLiteConnection connection = new SQLiteConnection(csb.ConnectionString);
			connection.Open();

			return new SqliteCertificateDatabase(connection, "tempCertDb");
		}
	}
}
