/*
 * Loads mail-sending settings and hands them to an E_MailKitCom instance, which then sends mail.
 * The settings come either from the ECU4_Mail row that matches a settings key in SQL Server, or
 * from a per-user registry key. Init must be called first: it stores the connection values,
 * creates eMailCom, builds mRegKey, adds any missing ECU4_Mail columns and then loads the
 * configuration. Sending fills blank arguments with the loaded defaults and can show an edit form
 * before each attempt. The token helpers use the *_TokenIsRefreshing columns and a global
 * temporary table to coordinate updates of stored OAuth access tokens across connections.
 */
namespace Norrezo
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using System.Runtime.InteropServices;
	using EncDec;

	[ComVisible(true)]
	[Guid("36B65552-1B75-4E99-AC20-0DD89D494241")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IE_MailKitEvents))]
    public class E_MailKit : IE_MailKit
	{
		/// <summary>
		/// Matched against the SettingsKey column in SQL mode and used as the last segment of
		/// mRegKey.
		/// </summary>
		internal string mSettingsKey = "";
		internal string mSQLSrv = "";
		internal string mSQLLogin = "";
		internal string mSQLPwd = "";
		internal string mSQLDb = "";
		/// <summary>
		/// Stored from Init's iRegSettingsKey; mRegKey is built from that parameter directly, not
		/// from this field.
		/// </summary>
		internal string mLocSettingsKey = "";
		/// <summary>
		/// Replaced with a new builder at the start of Init and SendMail_base, so LastErrorMsg only
		/// reports the most recent of those calls plus any later appends.
		/// </summary>
		internal System.Text.StringBuilder mErrors = new System.Text.StringBuilder();
		/// <summary>
		/// Key passed to Encrypt and Decrypt, so stored secrets only decrypt with the same value
		/// given to Init.
		/// </summary>
		internal string mSSLPwd = "";

		internal string mTo = "";
		internal string mCC = "";
		internal string mBCC = "";
		internal string mSubject = "";
		internal string mBody = "";
		internal string mBodyAdic = "";
		/// <summary>
		/// Only the value 1 makes SendMail_base pass mReceiptTo on; any other value sends an empty
		/// receipt address.
		/// </summary>
		internal int mReceipt = 0;
		internal string mReceiptTo = "";
		/// <summary>
		/// 1 means signing is configured; AssinaMailActivo also requires mCertTempFile to be
		/// non-empty.
		/// </summary>
		internal int mSign = 0;
		/// <summary>
		/// When 1 and the caller allows an interface, SendMail_base shows the edit form before each
		/// attempt and a message box after each failure.
		/// </summary>
		internal int mShowInterface = 0;
		internal DateTime mRefreshTokenDate = DateTime.MinValue;
		/// <summary>
		/// Full path of the signing certificate in the temp folder, or empty when no certificate is
		/// configured; copied to eMailCom.SignCertificatePath at the end of LoadConfigura.
		/// </summary>
		internal string mCertTempFile = "";
		internal string mCertPwd = "";
		/// <summary>
		/// Can be switched to true by LoadConfigura when the registry ComType is the Outlook app,
		/// and it stays true for later loads on this instance.
		/// </summary>
		internal bool mSettingsInReg = false;
		/// <summary>
		/// Keeps the registry flag exactly as passed to Init, even after mSettingsInReg has been
		/// switched.
		/// </summary>
		internal bool mSettingsInReg_Base = false;

		/// <summary>
		/// Created by Init; almost every method dereferences it, so those calls need Init to have
		/// run first.
		/// </summary>
		internal E_MailKitCom eMailCom;

		internal string mLogString = "";
		internal string mLogOp = "";

		/// <summary>
		/// Set first from the row with an empty SettingsKey, then overwritten by the row for
		/// mSettingsKey when one exists.
		/// </summary>
		private bool mAgrupa = false;

		/// <summary>
		/// The next three fields hold the update-token lock: this connection and its transaction
		/// stay open from LockUpdateToken until UnlockUpdateToken, and nomeLock names the temp
		/// table that acts as the lock.
		/// </summary>
		private SqlConnection connLock = null;
		private SqlTransaction transLock = null;
		private string nomeLock = "";

		/// <summary>
		/// Registry path used by every registry read in LoadConfigura; set in Init.
		/// </summary>
		internal string mRegKey = "";

		private bool mActivo = false;
		/// <summary>
		/// The base* fields below are set only by SetDefaults and read only by ShowConfigura to
		/// seed the dialog; sending never uses them.
		/// </summary>
		private string baseFrom = "";
		private string baseSMTPServer = "";
		private int baseSMTPPort = 0;
		private string baseSMTPLogin = "";
		private string baseSMTPPassword = "";
		private int baseSSLOp = 0;
		private string baseCC = "";
		private string baseBCC = "";
		private string baseAssunto = "";
		private string baseBody = "";
		private bool baseReceipt = false;
		private string baseReceiptTo = "";
		private int mBaseOutlookApp = 0;
		private string mBaseOutlookAccount = "";
		private int mBaseSign = 0;
		private string mBaseCertFile = "";
		private string mBaseCertPassword = "";
		private int mBaseSignPKCS7 = 0;
		private string mBaseSignAlg = "";
		private bool mBaseAgrupa = false;
		/// <summary>
		/// Set true only when the user cancels the edit form; it is reset only when that form is
		/// shown again.
		/// </summary>
		private bool m_cancelou = false;

		#region partes definidas na base de dados
		/// <summary>
		/// The properties in this region return what LoadConfigura loaded, so they are empty (or
		/// keep earlier values) until Init has run.
		/// </summary>
		public string DefaultAssunto
		{
			get
			{
				return mSubject;
			}
		}
		public string DefaultCorpo
		{
			get
			{
				return mBody;   //utilizado no sendmail - corpo por defeito
			}
		}
		public string DefaultCC
		{
			get
			{
				return mCC;
			}
		}
		public string DefaultBCC
		{
			get
			{
				return mBCC;
			}
		}

		public bool Agrupa
		{
			get
			{
				return mAgrupa;
			}
		}
		#endregion

		public string LogString
		{
			get { return mLogString; }
		}

		public string LogOp
		{
			get { return mLogOp; }
		}

		/// <summary>
		/// Reflects the switch LoadConfigura may make, so it can be true even when Init was called
		/// with false.
		/// </summary>
		private bool SettingsInReg
		{
			get
			{
				return mSettingsInReg;
			}
		}

		/// <summary>
		/// Does nothing before Init, because eMailCom is still null.
		/// </summary>
		public void KillMailKit()
		{
			if (eMailCom != null)
			{
				eMailCom.ResetClient();
			}
		}

		/// <summary>
		/// LoadConfigura sets this false first and sets it true only from the Activo column or
		/// registry value, so a failed load leaves it false.
		/// </summary>
		public bool Activo
		{
			get
			{
				return mActivo;
			}
			internal set
			{
				mActivo = value;
			}
		}

		#region codigo SendMail


		#region METHODS
		/// <summary>
		/// Only stores the values; nothing is applied or persisted until ShowConfigura passes them
		/// to the configuration dialog.
		/// </summary>
		public void SetDefaults(string From, string SMTPServer, int SMTPPort, string SMTPLogin, string SMTPPassword, int SSLOp, string CC, string BCC, string Assunto,
								string Body, bool Receipt, string ReceiptTo, int OutlookApp, string OutlookAccount, int Sign, string CertFile,
								string CertPassword, int SignPKCS7, string SignAlg, bool Agrupa)
		{
			baseFrom = From;
			baseSMTPServer = SMTPServer;
			baseSMTPPort = SMTPPort;
			baseSMTPLogin = SMTPLogin;
			baseSMTPPassword = SMTPPassword;
			baseSSLOp = SSLOp;
			baseCC = CC;
			baseBCC = BCC;
			baseAssunto = Assunto;
			baseBody = Body;
			baseReceipt = Receipt;
			baseReceiptTo = ReceiptTo;
			mBaseOutlookApp = OutlookApp;
			mBaseOutlookAccount = OutlookAccount;
			mBaseSign = Sign;
			mBaseCertFile = CertFile;
			mBaseCertPassword = CertPassword;
			mBaseSignPKCS7 = SignPKCS7;
			mBaseSignAlg = SignAlg;
			mBaseAgrupa = Agrupa;
		}

		/// <summary>
		/// Returns LoadConfigura's result, which is true only when the ECU4_Mail row for
		/// iSettingsKey was found; connection or schema errors are recorded in mErrors.
		/// </summary>
		public bool Init(string iSqlSrv, string iSqlLogin, string iSqlPwd, string iSqlDB, string iSettingsKey, bool iSettingsInReg, string iRegSettingsKey, string iSSLPwd)
		{
			bool res = false;
			mErrors = new System.Text.StringBuilder();
			// Nulls become empty strings so the Trim/Length checks elsewhere and the registry path
			// format never meet a null.
			if (iSqlSrv == null) { iSqlSrv = ""; };
			if (iSqlLogin == null) { iSqlLogin = ""; };
			if (iSqlPwd == null) { iSqlPwd = ""; };
			if (iSqlDB == null) { iSqlDB = ""; };
			if (iSettingsKey == null) { iSettingsKey = ""; };
			if (iRegSettingsKey == null) { iRegSettingsKey = ""; };
			if (iSSLPwd == null) { iSSLPwd = ""; };
			mSQLSrv = iSqlSrv;
			mSQLLogin = iSqlLogin;
			mSQLPwd = iSqlPwd;
			mSQLDb = iSqlDB;
			mSettingsKey = iSettingsKey;
			mLocSettingsKey = iRegSettingsKey;
			mSSLPwd = iSSLPwd;
			mSettingsInReg_Base = iSettingsInReg;
			mSettingsInReg = iSettingsInReg;
			// A fresh E_MailKitCom replaces any previous one, so a second Init discards earlier
			// client state.
			eMailCom = new E_MailKitCom();
			#region vars internas SQL
			// Example: with registry key "App" and settings key "K1", this gives
			// HKEY_CURRENT_USER\Software\JALRIDOR\App\K1.
			mRegKey = String.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\{1}", iRegSettingsKey, iSettingsKey);

			SqlConnection conn = null;
			try
			{
				// ActDb runs before LoadConfigura so every column LoadConfigura reads exists, even
				// on an older table.
				conn = new SqlConnection(MainMod.ConnStrManual(mSQLSrv, mSQLDb, mSQLLogin, mSQLPwd));
				conn.Open();
				ActDb(conn);
				res = LoadConfigura(conn);
			}
			catch (Exception ex)
			{
				res = false;
				mErrors.AppendFormat("Falha na inicialização:\r\n{0}\r\n", ex.Message);
				// Registry settings do not depend on the SQL connection, so they are still loaded.
				if (mSettingsInReg)
				{
					try { res = LoadConfigura(conn); }
					catch { }
				}
			}
			finally
			{
				if (conn != null)
				{
					if (conn.State == ConnectionState.Open)
					{
						conn.Close();
					}
					conn.Dispose();
				}
			}
			#endregion vars internas SQL
			return res;
		}

		/// <summary>
		/// Acts as a lock across connections by creating a global temporary table inside an open
		/// transaction on a dedicated connection. A second caller that tries to create the same
		/// name errors out or hits the five-second timeout, and gets false. The lock is held until
		/// UnlockUpdateToken rolls the transaction back.
		/// </summary>
		internal bool LockUpdateToken()
		{
			bool res = false;
			SqlCommand cmdMan = new SqlCommand();
			try
			{
				if (connLock == null)
				{
					connLock = new SqlConnection(MainMod.ConnStrManual(mSQLSrv, mSQLDb, mSQLLogin, mSQLPwd));
				}
				if (connLock.State != ConnectionState.Open)
				{
					connLock.Open();
				}
				transLock = connLock.BeginTransaction();
				cmdMan.Connection = connLock;
				cmdMan.Transaction = transLock;
				// Settings key comes first, then database, with each ']' doubled for the bracketed
				// name; for example, key "K1" and database "Db1" give [##LockUpdateTokenK1Db1].
				nomeLock = String.Format("[##LockUpdateToken{1}{0}]", (mSQLDb ?? "").Replace("]", "]]"), (mSettingsKey ?? "").Replace("]", "]]"));
				cmdMan.CommandTimeout = 5; //cinco segundos
				cmdMan.CommandText = String.Format("Create Table {0} (NumRegisto numeric (18,0) identity (1,1))", nomeLock);
				cmdMan.ExecuteNonQuery();
				res = true;
			}
			catch (Exception)
			{
				// On failure the connection is closed, disposed and nulled, so the next call opens
				// a new one and no half-held lock remains.
				try { transLock = null; }
				catch { }
				if (connLock.State == ConnectionState.Open)
				{
					connLock.Close();
				}
				connLock.Dispose();
				connLock = null;
			}
			finally
			{
				cmdMan.Dispose();
			}
			return res;
		}

		/// <summary>
		/// Rolls back instead of committing, which undoes the CREATE TABLE and frees the name for
		/// the next LockUpdateToken. Errors are swallowed, and the method ends with both lock
		/// fields null; it does nothing when no lock connection exists.
		/// </summary>
		internal void UnlockUpdateToken()
		{
			if (connLock != null)
			{
				try
				{
					if (transLock != null)
					{
						transLock.Rollback();
					}
				}
				catch { }
				finally
				{
					transLock = null;
					try
					{
						try
						{
							connLock.Close();
						}
						catch { }
					}
					finally
					{
						if (connLock != null) { connLock.Dispose(); }
						connLock = null;
					}
				}
			}
		}

		/// <summary>
		/// Opens the configuration dialog with this instance and the values from SetDefaults, and
		/// returns true only when the dialog closes with OK; it does not reload settings itself.
		/// </summary>
		public bool ShowConfigura()
		{
			bool res = false;

			E_MailKit parent = this;

			String locFrom = baseFrom;
			String locSMTPServer = baseSMTPServer;
			int locSMTPPort = baseSMTPPort;
			String locSMTPLogin = baseSMTPLogin;
			String locSMTPPassword = baseSMTPPassword;
			int locSMTPOp = baseSSLOp;
			String locCC = baseCC;
			String locBCC = baseBCC;
			String locAssunto = baseAssunto;
			String locBody = baseBody;
			bool locReceipt = baseReceipt;
			String locReceiptTo = baseReceiptTo;
			int locOutlookApp = mBaseOutlookApp;
			String locOutlookAccount = mBaseOutlookAccount;
			int locSign = mBaseSign;
			String locCertFile = mBaseCertFile;
			String locCertPassword = mBaseCertPassword;
			int locSignPKCS7 = mBaseSignPKCS7;
			String locSignAlg = mBaseSignAlg;
			bool locAgrupa = mBaseAgrupa;

			E_MailKitConfigura configur = new E_MailKitConfigura(parent, locFrom, locSMTPServer, locSMTPPort, locSMTPLogin, locSMTPPassword, locSMTPOp,
																locCC, locBCC, locAssunto, locBody, locReceipt, locReceiptTo,
																locOutlookApp, locOutlookAccount, locSign, locCertFile, locCertPassword, locSignPKCS7, locSignAlg, locAgrupa);
			DialogResult r = configur.ShowDialog();
			if (r == DialogResult.OK)
			{
				res = true;
			}

			return res;
		}

		/// <summary>
		/// Passing an empty sender makes SendMail_base use the overload that relies on eMailCom's
		/// configured FromAddress.
		/// </summary>
		public bool SendMail(string iTo, string iCC, string iBCC, string iSubject, string iText, bool iHtmlBody, string iAttachCRLF, bool iIgnoreSign, bool iAllowInterface)
		{
			return SendMail_base("", iTo, iCC, iBCC, iSubject, iText, iHtmlBody, iAttachCRLF, iIgnoreSign, iAllowInterface);
		}

		public bool SendMail_From(string iFrom, string iTo, string iCC, string iBCC, string iSubject, string iText, bool iHtmlBody, string iAttachCRLF, bool iIgnoreSign, bool iAllowInterface)
		{
			return SendMail_base(iFrom, iTo, iCC, iBCC, iSubject, iText, iHtmlBody, iAttachCRLF, iIgnoreSign, iAllowInterface);
		}

		/// <summary>
		/// Order matters: nulls become empty, then blank CC, BCC, subject and text take the loaded
		/// defaults, and only then is mBodyAdic appended. The appended text is added even when the
		/// caller supplied a body; for example, an empty iText with mBody "Hello" and mBodyAdic
		/// "Sig" gives "Hello\r\n\r\nSig".
		/// </summary>
		public bool SendMail_base(string iFrom, string iTo, string iCC, string iBCC, string iSubject, string iText, bool iHtmlBody, string iAttachCRLF, bool iIgnoreSign, bool iAllowInterface)
		{
			mErrors = new System.Text.StringBuilder();
			if (iFrom == null) { iFrom = ""; };
			if (iTo == null) { iTo = ""; };
			if (iCC == null) { iCC = ""; };
			if (iBCC == null) { iBCC = ""; };
			if (iSubject == null) { iSubject = ""; };
			if (iText == null) { iText = ""; };
			if (iAttachCRLF == null)
			{
				iAttachCRLF = "";
			}
			string locReceiptTo = "";
			if (mReceipt == 1)
			{
				locReceiptTo = mReceiptTo;
			}

			if (iCC.Length == 0) { iCC = mCC; }
			if (iBCC.Length == 0) { iBCC = mBCC; }
			if (iSubject.Length == 0) { iSubject = mSubject; }
			if (iText.Length == 0) { iText = mBody; }
			if (mBodyAdic.Trim().Length > 0) { iText = String.Format("{0}\r\n\r\n{1}", iText, mBodyAdic); }
			bool locSendOk;
			// The loop repeats only in interactive mode: each failure shows the errors, clears
			// them and reopens the form with the user's last edits. The user leaves by succeeding
			// or by cancelling. In every other case there is one attempt, and the errors stay in
			// mErrors.
			while (true)
			{
				if (iAllowInterface)
				{
					if (mShowInterface == 1)
					{
						// The form gets only whether signing is configured; the user's choice
						// comes back through iIgnoreSign.
						bool locSign = mSign == 1;
						E_MailKit_ShowMail frm = new E_MailKit_ShowMail();
						m_cancelou = false;
						DialogResult r = frm.ShowMailEdit(ref iTo, ref iCC, ref iBCC, ref iSubject, ref iText, ref iHtmlBody, ref iAttachCRLF, locSign, ref iIgnoreSign);
						if (r != System.Windows.Forms.DialogResult.OK)
						{
							m_cancelou = true;
							return false;
						}
					}
				}


				locSendOk = false;
				// A sender made only of spaces counts as empty and falls back to the configured
				// address.
				if (iFrom.Trim().Length == 0)
				{
					locSendOk = eMailCom.SendMail(iTo, iCC, iBCC, iSubject, iText, iHtmlBody, iAttachCRLF, locReceiptTo, iIgnoreSign, false);
				}
				else
				{
					locSendOk = eMailCom.SendMail(iFrom, iTo, iCC, iBCC, iSubject, iText, iHtmlBody, iAttachCRLF, locReceiptTo, iIgnoreSign, false);
				}

				if (locSendOk)
				{
					break;
				}
				mErrors.Append(eMailCom.Errors());
				if (iAllowInterface && mShowInterface == 1)
				{
					MessageBox.Show(mErrors.ToString(), "Falha no envio:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					mErrors.Clear();
				}
				else
				{
					break;
				}
			}
			return locSendOk;
		}


		/// <summary>
		/// True only when signing is set to 1 and a certificate file path was loaded; the Outlook
		/// app type always gives false.
		/// </summary>
		public bool AssinaMailActivo()
		{
			bool locRes = mSign == 1 && mCertTempFile.Length > 0;
			if (eMailCom.ComType == E_MailKit_ComType.comOutlookApp)
			{
				locRes = false;
			}
			return locRes;
		}

		public bool CancelouPreviewEmail
		{
			get { return m_cancelou; }
		}

		public string LastErrorMsg
		{
			get
			{
				return mErrors.ToString();
			}
		}


		/// <summary>
		/// Checks the given key rather than the one from Init, but SQL mode still uses the
		/// connection values stored by Init. Returns true if any server or sender value read is
		/// non-blank.
		/// </summary>
		public bool HasSettingsForKey(string iSettingsKey, bool iSettingsInReg, string iRegSettingsKey)
		{
            string locMailSettingsRegKey = String.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\{1}", iRegSettingsKey, iSettingsKey);
			mErrors.Clear();
			System.Text.StringBuilder locSbTest = new System.Text.StringBuilder();
			if (iSettingsInReg)
			{
				locSbTest.Append(Microsoft.Win32.Registry.GetValue(locMailSettingsRegKey, "SMTP_Server", "").ToString().Trim());
				locSbTest.Append(Microsoft.Win32.Registry.GetValue(locMailSettingsRegKey, "SMTP_From", "").ToString().Trim());
				locSbTest.Append(Microsoft.Win32.Registry.GetValue(locMailSettingsRegKey, "O365_From", "").ToString().Trim());
				locSbTest.Append(Microsoft.Win32.Registry.GetValue(locMailSettingsRegKey, "Hotm_From", "").ToString().Trim());
				locSbTest.Append(Microsoft.Win32.Registry.GetValue(locMailSettingsRegKey, "Ggle_From", "").ToString().Trim());
				locSbTest.Append(Microsoft.Win32.Registry.GetValue(locMailSettingsRegKey, "Outlook_From", "").ToString().Trim());
			}
			else
			{
				SqlConnection connLocal = new SqlConnection(MainMod.ConnStrManual(mSQLSrv, mSQLDb, mSQLLogin, mSQLPwd));
				SqlCommand cmdLocal = new SqlCommand();
				try
				{
					connLocal.Open();
					cmdLocal.Connection = connLocal;
					// Reads the table without the NoLock hint used by LoadConfigura and
					// IsTokenRefreshing.
					cmdLocal.CommandText = "Select * from ECU4_Mail Where SettingsKey = @SettingsKey";
					cmdLocal.Parameters.Add("@SettingsKey", SqlDbType.VarChar, 128).Value = iSettingsKey;
					SqlDataReader locDrTest = cmdLocal.ExecuteReader();
					if (locDrTest.Read())
					{
						locSbTest.Append(locDrTest["SMTP_Server"].ToString());
						locSbTest.Append(locDrTest["SMTP_From"].ToString());
						locSbTest.Append(locDrTest["O365_From"].ToString());
						locSbTest.Append(locDrTest["Hotm_From"].ToString());
						locSbTest.Append(locDrTest["Ggle_From"].ToString());
					}
					locDrTest.Close();
					locDrTest.Dispose();
					// Even in SQL mode the Outlook sender is kept in the registry, so it counts
					// only when the registry ComType (SMTP if missing) is the Outlook app.
					E_MailKit_ComType locComType = (E_MailKit_ComType)MainMod.drint(Microsoft.Win32.Registry.GetValue(locMailSettingsRegKey, "ComType", E_MailKit_ComType.comSMTP));
					if (locComType == E_MailKit_ComType.comOutlookApp)
					{
						locSbTest.Append(Microsoft.Win32.Registry.GetValue(locMailSettingsRegKey, "Outlook_From", "").ToString().Trim());
					}
				}
				catch (Exception ex)
				{
					// The failure is recorded, and the result still depends on whatever was
					// appended before the exception.
					mErrors.AppendFormat("Falha ao ler settings:\r\n{0}", ex.Message);
				}
				finally
				{
					cmdLocal.Dispose();
					if (connLocal.State == ConnectionState.Open) { connLocal.Close(); }
					connLocal.Dispose();
				}
			}

			return locSbTest.ToString().Trim().Length > 0;
		}
		#endregion

		#region auxiliar
		/// <summary>
		/// Registry mode, an empty server name or any connection error all give false, so callers
		/// never wait in those cases.
		/// </summary>
		internal bool IsTokenRefreshing()
		{
			if (mSettingsInReg)
			{
				return false;
			}
			bool locRes = false;
			if (mSQLSrv.Trim().Length > 0)
			{
				SqlConnection conn = new SqlConnection(MainMod.ConnStrManual(mSQLSrv, mSQLDb, mSQLLogin, mSQLPwd));
				try
				{
					conn.Open();
					locRes = IsTokenRefreshing(conn);
				}
				catch { }
				finally
				{
					if (conn.State == ConnectionState.Open)
					{
						conn.Close();
					}
					conn.Dispose();
				}
			}
			return locRes;
		}

		/// <summary>
		/// Picks the flag column for the current ComType. For any other type no column is added,
		/// the statement fails to run, and the catch yields false.
		/// </summary>
		internal bool IsTokenRefreshing(SqlConnection conn)
		{
			if (mSettingsInReg)
			{
				return false;
			}
			bool locRes = false;
			SqlCommand cmd = new SqlCommand();
			SqlDataReader dr = null;
			try
			{
				cmd.Connection = conn;
				System.Text.StringBuilder locSb = new System.Text.StringBuilder();
				locSb.Append("Select ");
				if (eMailCom.ComType == E_MailKit_ComType.comO365)
				{
					locSb.Append(" O365_TokenIsRefreshing ");
				}
				else if (eMailCom.ComType == E_MailKit_ComType.comHotmail)
				{
					locSb.Append(" Hotm_TokenIsRefreshing ");
				}
				else if (eMailCom.ComType == E_MailKit_ComType.comGoogle)
				{
					locSb.Append(" Ggle_TokenIsRefreshing ");
				}
				locSb.Append(" as TokenIsRefreshing from ECU4_Mail With (NoLock) Where SettingsKey=@SettingsKey ");
				cmd.CommandText = locSb.ToString();
				cmd.Parameters.Add("@SettingsKey", SqlDbType.VarChar, 128).Value = mSettingsKey;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					// Only the value 1 means a refresh is in progress; null or any other value
					// reads as not refreshing.
					if (MainMod.drint(dr["TokenIsRefreshing"]) == 1)
					{
						locRes = true;
					}
				}
				dr.Close();
			}
			catch (Exception)
			{
				locRes = false;
			}
			finally
			{
				if (cmd != null)
				{
					cmd.Dispose();
				}
				if (dr != null)
				{
					dr.Dispose();
				}
			}

			return locRes;
		}

		/// <summary>
		/// Unlike the other wrappers, connection errors are rethrown to the caller; with an empty
		/// server name nothing happens.
		/// </summary>
		internal void UpdateTokenPars()
		{
			if (mSQLSrv.Trim().Length > 0)
			{
				SqlConnection connSql = new SqlConnection(MainMod.ConnStrManual(mSQLSrv, mSQLDb, mSQLLogin, mSQLPwd));
				try
				{
					connSql.Open();
					UpdateTokenPars(connSql);
				}
				catch (Exception)
				{
					throw;
				}
				finally
				{
					if (connSql.State == ConnectionState.Open)
					{
						connSql.Close();
					}
					connSql.Dispose();
				}
			}
		}

		/// <summary>
		/// Writes the encrypted access token, its date and lifetime for the active provider and
		/// clears that provider's refreshing flag in the same statement. All errors, including a
		/// missing OAuth object, are swallowed.
		/// </summary>
		internal void UpdateTokenPars(SqlConnection conn)
		{
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.Connection = conn;
				cmd.Parameters.Add("@SettingsKey", SqlDbType.VarChar, 128).Value = mSettingsKey;

				System.Text.StringBuilder locSb = new System.Text.StringBuilder();

				cmd.Parameters.Add("@AccessToken", SqlDbType.Text).Value = Encrypt(eMailCom.OAuth.AccessToken.AccessToken);
				cmd.Parameters.Add("@AccessTokenDate", SqlDbType.DateTime).Value = eMailCom.OAuth.AccessToken.AccessTokenDate;
				// The column is smallint, so lifetimes up to 32767 seconds fit; for example, 3600
				// fits.
				cmd.Parameters.Add("@AccessTokenExp", SqlDbType.SmallInt).Value = eMailCom.OAuth.AccessToken.Expiration;
				locSb = new System.Text.StringBuilder();
				locSb.AppendLine("Update ECU4_Mail Set ");
				if (eMailCom.ComType == E_MailKit_ComType.comO365)
				{
					locSb.AppendLine("  O365_AccessToken = @AccessToken ");
					locSb.AppendLine(", O365_AccessTokenDate = @AccessTokenDate ");
					locSb.AppendLine(", O365_TokenExp = @AccessTokenExp ");
					locSb.AppendLine(", O365_TokenIsRefreshing = 0 ");
				}
				else if (eMailCom.ComType == E_MailKit_ComType.comHotmail)
				{
					locSb.AppendLine("  Hotm_AccessToken = @AccessToken ");
					locSb.AppendLine(", Hotm_AccessTokenDate = @AccessTokenDate ");
					locSb.AppendLine(", Hotm_TokenExp = @AccessTokenExp ");
					locSb.AppendLine(", Hotm_TokenIsRefreshing = 0 ");
				}
				else if (eMailCom.ComType == E_MailKit_ComType.comGoogle)
				{
					locSb.AppendLine("  Ggle_AccessToken = @AccessToken ");
					locSb.AppendLine(", Ggle_AccessTokenDate = @AccessTokenDate ");
					locSb.AppendLine(", Ggle_TokenExp = @AccessTokenExp ");
					locSb.AppendLine(", Ggle_TokenIsRefreshing = 0 ");
				}
				// For a ComType without token columns the SET list is empty, the statement fails
				// and the catch ignores it.
				locSb.AppendLine(" Where SettingsKey = @SettingsKey ");
				cmd.CommandText = locSb.ToString();
				cmd.ExecuteNonQuery();
			}
			catch { }
			finally
			{
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Errors are swallowed here, including the timeout exception from the inner overload, so
		/// callers continue after at most about ten seconds.
		/// </summary>
		internal void WaitForTokenRefresh()
		{
			if (mSQLSrv.Trim().Length > 0)
			{
				SqlConnection conn = new SqlConnection(MainMod.ConnStrManual(mSQLSrv, mSQLDb, mSQLLogin, mSQLPwd));
				try
				{
					conn.Open();
					WaitForTokenRefresh(conn);
				}
				catch { }
				finally
				{
					if (conn.State == ConnectionState.Open)
					{
						conn.Close();
					}
					conn.Dispose();
				}
			}
		}

		/// <summary>
		/// Only the OAuth types wait. The flag is polled every 500 ms, and an exception is thrown
		/// once more than 10 seconds have passed since entry, so there are about 20 polls at most.
		/// If any wait happened, settings are reloaded to pick up the token another connection
		/// stored.
		/// </summary>
		internal void WaitForTokenRefresh(SqlConnection conn)
		{
			bool locRes = false;
			if (eMailCom.ComType != E_MailKit_ComType.comO365 &&
				eMailCom.ComType != E_MailKit_ComType.comHotmail &&
				eMailCom.ComType != E_MailKit_ComType.comGoogle)
			{
				return;
			}
			DateTime locCurr = DateTime.Now;
			if (IsTokenRefreshing(conn))
			{
				locRes = true;
				while (IsTokenRefreshing(conn))
				{
					System.Threading.Thread.Sleep(500);
					if ((DateTime.Now - locCurr).TotalSeconds > 10)
					{
						throw new Exception("Tempo de espera para actualização do Token Expirado!");
					}
				}
			}
			if (locRes)
			{
				// The reload calls back into this method through LoadConfigura; it waits again
				// only if the flag is seen set once more.
				LoadConfigura(conn);
			}
		}

		/// <summary>
		/// Opening errors are swallowed and give false; errors while reading are recorded in
		/// mErrors by the inner overload.
		/// </summary>
		internal bool LoadConfigura()
		{
			bool locRes = false;
			SqlConnection conn = new SqlConnection(MainMod.ConnStrManual(mSQLSrv, mSQLDb, mSQLLogin, mSQLPwd));
			try
			{
				conn.Open();
				locRes = LoadConfigura(conn);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (conn.State == ConnectionState.Open)
				{
					conn.Close();
				}
				conn.Dispose();
			}
			return locRes;
		}

		/// <summary>
		/// Chooses SQL or registry mode, resets the recipient and body defaults, then fills
		/// eMailCom. The connection is used only in SQL mode, so Init can call this with a
		/// connection that failed to open when settings are in the registry. In SQL mode the result
		/// is true only when the keyed row was found.
		/// </summary>
		internal bool LoadConfigura(SqlConnection conn)
		{
			bool res = false;

			mActivo = false;

			mTo = "";
			mCC = "";
			mBCC = "";
			mReceiptTo = "";
			mBody = "";
			mBodyAdic = "";
			if (!mSettingsInReg)
			{
				// An Outlook app ComType in the registry forces registry mode for this and every
				// later load on this instance.
				E_MailKit_ComType locComType = (E_MailKit_ComType)MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "ComType", E_MailKit_ComType.comSMTP));
				if (locComType == E_MailKit_ComType.comOutlookApp)
				{
					mSettingsInReg = true;
				}
			}
			if (!mSettingsInReg)
			{
				SqlCommand cmdLocal = new SqlCommand();
				SqlDataReader drSql = null;
				try
				{

					// Waits first so that, if another connection is refreshing the token, the
					// values read below include the new token.
					WaitForTokenRefresh(conn);

					// A row with an empty SettingsKey supplies a general Agrupa value, used when
					// no row exists for mSettingsKey.
					cmdLocal.CommandText = "Select Agrupa from ECU4_Mail With (NoLock) Where SettingsKey=''";
					cmdLocal.Connection = conn;
					drSql = cmdLocal.ExecuteReader();
					if (drSql.Read())
					{
						mAgrupa = MainMod.IntToBool(MainMod.drint(drSql["Agrupa"]));
					}
					drSql.Close();
					drSql.Dispose();


					bool locFound = false;
					cmdLocal.Connection = conn;
					// The same command is reused; the parameter is added only now because the
					// first query has none.
					cmdLocal.CommandText = "Select * from ECU4_Mail With (NoLock) Where SettingsKey=@SettingsKey";
					cmdLocal.Parameters.Add("@SettingsKey", SqlDbType.VarChar, 128).Value = mSettingsKey;
					drSql = cmdLocal.ExecuteReader();
					if (drSql.Read())
					{
						locFound = true;
						E_MailKit_ComType locComType = (E_MailKit_ComType)MainMod.drint(drSql["ComType"]);
						mActivo = MainMod.IntToBool(MainMod.drint(drSql["Activo"]));
						// eMailCom.Init runs before the property assignments; the token blocks
						// below run only when eMailCom.OAuth is non-null after it.
						eMailCom.Init(locComType, this);
						eMailCom.SMTPServer = drSql["SMTP_Server"].ToString();
						eMailCom.SMTPLogin = drSql["SMTP_Login"].ToString();
						eMailCom.SMTPPassword = Decrypt(drSql["SMTP_Password"].ToString());
						eMailCom.SSLOptions = (E_MailKit_SSLOptions)MainMod.drint(drSql["SMTP_SslOptions"]);
						eMailCom.SMTPPort = MainMod.drint(drSql["SMTP_Port"]);
						eMailCom.SMTP_IgnoreCRAM_MD5 = MainMod.drint(drSql["SMTP_IgnoreCRAM_MD5"]);
						if (locComType == E_MailKit_ComType.comSMTP)
						{
							eMailCom.FromAddress = drSql["SMTP_From"].ToString();
						}
						else if (locComType == E_MailKit_ComType.comO365)
						{
							eMailCom.FromAddress = drSql["O365_From"].ToString();
							// The stored refresh token is decrypted once for eMailCom and again
							// for its OAuth token object.
							eMailCom.RefreshToken = Decrypt(drSql["O365_RefreshToken"].ToString());
							if (eMailCom.OAuth != null)
							{
								eMailCom.OAuth.Token.RefreshToken = Decrypt(drSql["O365_RefreshToken"].ToString());
								eMailCom.OAuth.Token.AccessToken = Decrypt(drSql["O365_AccessToken"].ToString());
								eMailCom.OAuth.Token.SetTokenDate(MainMod.drDateTime(drSql["O365_AccessTokenDate"]));
								eMailCom.OAuth.Token.Expiration = MainMod.drint(drSql["O365_TokenExp"]);
								mRefreshTokenDate = MainMod.drDateTime(drSql["O365_RefreshTokenDate"]);
							}
						}
						else if (locComType == E_MailKit_ComType.comHotmail)
						{
							eMailCom.FromAddress = drSql["Hotm_From"].ToString();
							eMailCom.RefreshToken = Decrypt(drSql["Hotm_RefreshToken"].ToString());
							if (eMailCom.OAuth != null)
							{
								eMailCom.OAuth.Token.RefreshToken = Decrypt(drSql["Hotm_RefreshToken"].ToString());
								eMailCom.OAuth.Token.AccessToken = Decrypt(drSql["Hotm_AccessToken"].ToString());
								eMailCom.OAuth.Token.SetTokenDate(MainMod.drDateTime(drSql["Hotm_AccessTokenDate"]));
								eMailCom.OAuth.Token.Expiration = MainMod.drint(drSql["Hotm_TokenExp"]);
								mRefreshTokenDate = MainMod.drDateTime(drSql["Hotm_RefreshTokenDate"]);
							}
						}
						else if (locComType == E_MailKit_ComType.comGoogle)
						{
							eMailCom.FromAddress = drSql["Ggle_From"].ToString();
							eMailCom.RefreshToken = Decrypt(drSql["Ggle_RefreshToken"].ToString());
							if (eMailCom.OAuth != null)
							{
								eMailCom.OAuth.Token.RefreshToken = Decrypt(drSql["Ggle_RefreshToken"].ToString());
								eMailCom.OAuth.Token.AccessToken = Decrypt(drSql["Ggle_AccessToken"].ToString());
								eMailCom.OAuth.Token.SetTokenDate(MainMod.drDateTime(drSql["Ggle_AccessTokenDate"]));
								eMailCom.OAuth.Token.Expiration = MainMod.drint(drSql["Ggle_TokenExp"]);
								mRefreshTokenDate = MainMod.drDateTime(drSql["Ggle_RefreshTokenDate"]);
							}
						}
						else if (locComType == E_MailKit_ComType.comOutlookApp)
						{

						}
						mTo = drSql["Mail_To"].ToString();
						mCC = drSql["Mail_CC"].ToString();
						mBCC = drSql["Mail_BCC"].ToString();
						mSubject = drSql["Mail_Subject"].ToString();
						mBody = drSql["Mail_Body"].ToString();
						mBodyAdic = drSql["Mail_BodyAdic"].ToString(); if (mBodyAdic == null) { mBodyAdic = ""; }
						mShowInterface = MainMod.drint(drSql["Mail_ShowInterface"]);
						mReceipt = MainMod.drint(drSql["Mail_ReadReceipt"]);
						mReceiptTo = drSql["Mail_ReadReceiptTo"].ToString();
						mCertTempFile = "";
						mCertPwd = "";
						mSign = MainMod.drint(drSql["Mail_Sign"]);
						if (!String.IsNullOrEmpty(drSql["Mail_SignCertName"].ToString()))
						{
							// A certificate is used only when both the name and the temp file name
							// are set; otherwise mCertTempFile stays empty.
							if (!string.IsNullOrEmpty(drSql["Mail_SignCertTempName"].ToString()))
							{
								String locCertTemp = System.IO.Path.GetTempPath();
								if (!locCertTemp.EndsWith("\\"))
								{
									// Ensures a separator before the file name; for example, a
									// temp path "C:\Temp" and a temp name "c.pfx" give
									// "C:\Temp\c.pfx".
									locCertTemp = String.Format("{0}\\", locCertTemp);
								}
								locCertTemp = String.Format("{0}{1}", locCertTemp, drSql["Mail_SignCertTempName"].ToString());
								// The blob is written only when the file is missing, so an
								// existing file with that name is reused as is.
								if (!System.IO.File.Exists(locCertTemp))
								{
									MainMod.BlobToFile(drSql["Mail_SignCert"], locCertTemp);
								}
								mCertTempFile = locCertTemp;
							}
						}
						eMailCom.SignAlg = MainMod.drint(drSql["Mail_SignAlg"]);
						eMailCom.SignUsingApplicationPkcs7Mime = MainMod.IntToBool(MainMod.drint(drSql["Mail_SignPkcs7"]));
						// The certificate password is read whether or not a certificate file was
						// set up.
						mCertPwd = Decrypt(drSql["Mail_SignCertPwd"].ToString());
						mAgrupa = MainMod.IntToBool(MainMod.drint(drSql["Agrupa"]));
					}
					drSql.Close();
					res = locFound;
				}
				catch (Exception exSql)
				{
					res = false;
					mErrors.AppendFormat("Falha na leitura das configurações:\r\n{0}\r\n", exSql.Message);
				}
				finally
				{
					if (cmdLocal != null) { cmdLocal.Dispose(); }
					if (drSql != null) { drSql.Dispose(); }
				}
			}
			else
			{
				mActivo = MainMod.IntToBool(MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Activo", 0)));
				E_MailKit_ComType locComType = (E_MailKit_ComType)MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "ComType", E_MailKit_ComType.comSMTP));
				eMailCom.Init(locComType, this);
				eMailCom.SMTPServer = Microsoft.Win32.Registry.GetValue(mRegKey, "SMTP_Server", "").ToString();
				eMailCom.SMTPLogin = Microsoft.Win32.Registry.GetValue(mRegKey, "SMTP_Login", "").ToString();
				// The SMTP password from the registry is used as stored, while the registry tokens
				// below go through Decrypt.
				eMailCom.SMTPPassword = Microsoft.Win32.Registry.GetValue(mRegKey, "SMTP_Password", "").ToString();
				eMailCom.SSLOptions = (E_MailKit_SSLOptions)MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "SMTP_SslOptions", 0));
				eMailCom.SMTPPort = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "SMTP_Port", 0));
				#region settings de leitura por chave
				if (locComType == E_MailKit_ComType.comSMTP)
				{
					eMailCom.FromAddress = Microsoft.Win32.Registry.GetValue(mRegKey, "SMTP_From", "").ToString();
				}
				else if (locComType == E_MailKit_ComType.comO365)
				{
					eMailCom.FromAddress = Microsoft.Win32.Registry.GetValue(mRegKey, "O365_From", "").ToString();
					eMailCom.RefreshToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "O365_RefreshToken", "").ToString());
					if (eMailCom.OAuth != null)
					{
						eMailCom.OAuth.Token.RefreshToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "O365_RefreshToken", "").ToString());
						eMailCom.OAuth.Token.AccessToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "O365_AccessToken", "").ToString());
						eMailCom.OAuth.Token.SetTokenDate(MainMod.drDateTime(Microsoft.Win32.Registry.GetValue(mRegKey, "O365_AccessTokenDate", "")));
						eMailCom.OAuth.Token.Expiration = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "O365_TokenExp", ""));
						mRefreshTokenDate = MainMod.drDateTime(Microsoft.Win32.Registry.GetValue(mRegKey, "O365_RefreshTokenDate", ""));
					}
				}
				else if (locComType == E_MailKit_ComType.comHotmail)
				{
					eMailCom.FromAddress = Microsoft.Win32.Registry.GetValue(mRegKey, "Hotm_From", "").ToString();
					eMailCom.RefreshToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "Hotm_RefreshToken", "").ToString());
					if (eMailCom.OAuth != null)
					{
						eMailCom.OAuth.Token.RefreshToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "Hotm_RefreshToken", "").ToString());
						eMailCom.OAuth.Token.AccessToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "Hotm_AccessToken", "").ToString());
						eMailCom.OAuth.Token.SetTokenDate(MainMod.drDateTime(Microsoft.Win32.Registry.GetValue(mRegKey, "Hotm_AccessTokenDate", "")));
						eMailCom.OAuth.Token.Expiration = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Hotm_TokenExp", "0"));
						mRefreshTokenDate = MainMod.drDateTime(Microsoft.Win32.Registry.GetValue(mRegKey, "Hotm_RefreshTokenDate", ""));
					}
				}
				else if (locComType == E_MailKit_ComType.comGoogle)
				{
					eMailCom.FromAddress = Microsoft.Win32.Registry.GetValue(mRegKey, "Ggle_From", "").ToString();
					eMailCom.RefreshToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "Ggle_RefreshToken", "").ToString());
					if (eMailCom.OAuth != null)
					{
						eMailCom.OAuth.Token.RefreshToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "Ggle_RefreshToken", "").ToString());
						eMailCom.OAuth.Token.AccessToken = Decrypt(Microsoft.Win32.Registry.GetValue(mRegKey, "Ggle_AccessToken", "").ToString());
						eMailCom.OAuth.Token.SetTokenDate(MainMod.drDateTime(Microsoft.Win32.Registry.GetValue(mRegKey, "Ggle_AccessTokenDate", "")));
						eMailCom.OAuth.Token.Expiration = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Ggle_TokenExp", ""));
						mRefreshTokenDate = MainMod.drDateTime(Microsoft.Win32.Registry.GetValue(mRegKey, "Ggle_RefreshTokenDate", ""));
					}
				}
				else if (locComType == E_MailKit_ComType.comOutlookApp)
				{
					eMailCom.FromAddress = Microsoft.Win32.Registry.GetValue(mRegKey, "Outlook_From", "").ToString();
					// Missing values default to "1".
					eMailCom.Outlook_SaveInSent = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Outlook_SaveInSent", "1").ToString());
				}
				#endregion
				#region load pars to system
				mTo = Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_To", "").ToString();
				mCC = Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_CC", "").ToString();
				mBCC = Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_BCC", "").ToString();
				mSubject = Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_Subject", "").ToString();
				mBody = Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_Body", "").ToString();
				mBodyAdic = Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_BodyAdic", "").ToString();
				mShowInterface = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_ShowInterface", "").ToString());
				mReceipt = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_ReadReceipt", ""));
				mReceiptTo = Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_ReadReceiptTo", "").ToString();
				mCertTempFile = "";
				mSign = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_Sign", "0"));
				if (!String.IsNullOrEmpty(Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_SignCertName", "").ToString()))
				{
					if (!string.IsNullOrEmpty(Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_SignCertTempName", "").ToString()))
					{
						String locCertTemp = System.IO.Path.GetTempPath();
						if (!locCertTemp.EndsWith("\\"))
						{
							locCertTemp = String.Format("{0}\\", locCertTemp);
						}
						// Registry mode only builds the path; no certificate file is written here.
						locCertTemp = String.Format("{0}{1}", locCertTemp, Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_SignCertTempName", "").ToString());
						mCertTempFile = locCertTemp;
					}
				}
				eMailCom.SignAlg = MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_SignAlg", ""));
				eMailCom.SignUsingApplicationPkcs7Mime = MainMod.IntToBool(MainMod.drint(Microsoft.Win32.Registry.GetValue(mRegKey, "Mail_SignPkcs7", "0")));
				#endregion
			}

			// Both modes finish by handing the certificate path and password to eMailCom; an empty
			// path means there is no signing certificate.
			eMailCom.SignCertificatePath = mCertTempFile;
			eMailCom.SignCertificatePassword = mCertPwd;

			return res;
		}


		/// <summary>
		/// Upgrades the table using the given connection values, which are not stored; all errors
		/// are swallowed.
		/// </summary>
		public void ActualizaDB(string iSqlSrv, string iSqlLogin, string iSqlPwd, string iSqlDB)
		{
			SqlConnection conn = new SqlConnection(MainMod.ConnStrManual(iSqlSrv, iSqlDB, iSqlLogin, iSqlPwd));
			try
			{
				conn.Open();
				ActDb(conn);
			}
			catch { }
			finally
			{
				if (conn.State == ConnectionState.Open)
				{
					conn.Close();
				}
				conn.Dispose();
			}
		}

		/// <summary>
		/// Creates ECU4_Mail and adds each column and the SettingsKey index through MainMod. A new
		/// setting needs its column added here before LoadConfigura or HasSettingsForKey can read
		/// it.
		/// </summary>
		private void ActDb(SqlConnection connSQL)
		{
			#region v.3
			MainMod.CreateTable(connSQL, "ECU4_Mail", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Activo", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "SettingsKey", "varchar (128) null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "ComType", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "SMTP_Server", "varchar (100) null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "SMTP_Login", "varchar (100) null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "SMTP_Password", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "SMTP_SslOptions", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "SMTP_Port", "int null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "SMTP_From", "varchar (100) null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "SMTP_IgnoreCRAM_MD5", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "O365_From", "varchar (100) null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "O365_RefreshToken", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "O365_RefreshTokenDate", "datetime null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "O365_AccessToken", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "O365_AccessTokenDate", "datetime null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "O365_TokenExp", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "O365_TokenIsRefreshing", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Hotm_From", "varchar (100) null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Hotm_RefreshToken", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Hotm_RefreshTokenDate", "datetime null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Hotm_AccessToken", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Hotm_AccessTokenDate", "datetime null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Hotm_TokenExp", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Hotm_TokenIsRefreshing", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Ggle_From", "varchar (100) null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Ggle_RefreshToken", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Ggle_RefreshTokenDate", "datetime null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Ggle_AccessToken", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Ggle_AccessTokenDate", "datetime null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Ggle_TokenExp", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Ggle_TokenIsRefreshing", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_To", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_CC", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_BCC", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_Subject", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_Body", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_BodyAdic", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_ReadReceipt", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_ReadReceiptTo", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_ShowInterface", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_Sign", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_SignCert", "image null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_SignCertName", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_SignCertPwd", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_SignCertTempName", "text null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_SignAlg", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Mail_SignPkcs7", "smallint null", true);
			MainMod.AddField(connSQL, "ECU4_Mail", "Agrupa", "smallint null", true);
			MainMod.CreateIndex(connSQL, "IX_Key", "ECU4_Mail", "SettingsKey", true);
			#endregion v.3
		}

		/// <summary>
		/// Blank or whitespace-only input returns an empty string, so empty tokens are stored as
		/// empty rather than encrypted.
		/// </summary>
		internal string Encrypt(string toEnc)
		{
			if (toEnc.Trim().Length == 0) { return ""; }
			clsEncripta enc = new clsEncripta();
			return enc.Encripta(TipoEnc.CrypBlowfish, mSSLPwd, toEnc, 475869);
		}

		/// <summary>
		/// Only an exactly empty string short-circuits; any other value goes through Desencripta
		/// with the same key and constant that Encrypt uses.
		/// </summary>
		internal string Decrypt(string toDec)
		{
			if (toDec.Equals("")) { return ""; }
			clsEncripta dec = new clsEncripta();
			return dec.Desencripta(TipoEnc.CrypBlowfish, mSSLPwd, toDec, 475869);
		}
		#endregion auxiliar

		#endregion codigo SendMail
	}
}
