/*
 * Runs on a background worker thread and forwards the LogAcesso table to the remote service. It
 * first measures how many minutes old the oldest row is. Once that age reaches the threshold, it
 * reads all rows in NumRegisto order and sends each one through HistoricoAcesso. A row is deleted
 * only after its own send returns without throwing. Every error is swallowed silently.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Norrezo.Jalridor.pt.JalridorService;

namespace Norrezo
{
	public class BGW_SendLog_Dalnefen : BackgroundWorker
	{
		private string m_conn_str;

		/// <summary>
		/// Minutes the oldest log row must have aged before any rows are sent.
		/// </summary>
		private const int Mins_EnviarSendLog = 15;

		public BGW_SendLog_Dalnefen(string conn_str)
		{
			m_conn_str = conn_str;
		}

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			base.OnDoWork(e);
			SqlConnection sqlConnection = new SqlConnection();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlConnection.ConnectionString = m_conn_str;
				sqlConnection.Open();
				SqlCommand sqlCommand2 = new SqlCommand();
				sqlCommand2.Connection = sqlConnection;
				// The oldest row's Data and Hora are joined as text to form its timestamp. For
				// example, a row stamped 20 minutes ago yields 20, which meets the 15-minute
				// threshold.
				sqlCommand2.CommandText = "SELECT DATEDIFF(minute,(SELECT TOP 1 Data+' '+ Hora FROM LogAcesso  with (nolock) ORDER BY numregisto),getdate())";
				int num = MainMod.drint(sqlCommand2.ExecuteScalar());
				if (num >= Mins_EnviarSendLog)
				{
					sqlCommand2.CommandText = "Select * FROM LogAcesso  with (nolock) order by NumRegisto";
					DataTable dataTable = new DataTable();
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand2);
					sqlDataAdapter.Fill(dataTable);
					if (dataTable.Rows.Count > 0)
					{
						JalridorService jalridorService = new JalridorService();
						foreach (DataRow row in dataTable.Rows)
						{
							long num2 = MainMod.drlong(row["NumRegisto"]);
							try
							{
								// If this call throws, the delete below is skipped and the row
								// stays for a later run. The loop then continues with the next
								// row.
								jalridorService.HistoricoAcesso(ModWEuroLic.m_gate, row["ID"].ToString(), row["LicID"].ToString(), row["Data"].ToString(), row["Hora"].ToString(), row["Aplicativo"].ToString(), row["AplicativoVersao"].ToString(), row["Equipamento"].ToString(), row["EquipamentoVersao"].ToString(), row["EquipamentoUtilizador"].ToString(), row["EmpresaCodigo"].ToString(), row["EmpresaContribuinte"].ToString(), row["EmpresaUtilizador"].ToString(), row["Outros"].ToString());
								// The same command is reused for every row, so the previous @nr
								// parameter must be removed before it is added again.
								sqlCommand2.Parameters.Clear();
								sqlCommand2.CommandText = "Delete from LogAcesso Where NumRegisto=@nr";
								sqlCommand2.Parameters.Add("@nr", SqlDbType.BigInt).Value = num2;
								sqlCommand2.ExecuteNonQuery();
							}
							catch (Exception)
							{
							}
						}
					}
					dataTable.Dispose();
					sqlDataAdapter.Dispose();
					sqlCommand2.Dispose();
				}
			}
			catch
			{
			}
			finally
			{
				sqlCommand.Dispose();
				// The connection is only open here if Open succeeded.
				if (sqlConnection.State == ConnectionState.Open)
				{
					sqlConnection.Close();
				}
				sqlConnection.Dispose();
			}
		}
	}
}
