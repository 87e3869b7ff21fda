/*
 * Sends queued access-log rows from the LogAcesso table to JalridorService on a background worker.
 * Each run asks SQL Server how many minutes have passed since the oldest queued row, the one with
 * the lowest NumRegisto. Only when that reaches Mins_EnviarSendLog does it read every row in
 * order, send it with HistoricoAcesso and delete it by NumRegisto. A row is deleted only after its
 * send returns, so a failed row stays queued for a later run, and all errors are swallowed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Norrezo.Jalridor.pt.JalridorService;

namespace Norrezo
{

	public class BGW_SendLog : BackgroundWorker
	{

		/// <summary>
		/// Threshold in minutes, measured against the age of the oldest queued row and not against
		/// the time of the last send.
		/// </summary>
		private const int Mins_EnviarSendLog = 15; // a cada xx minutos.

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			base.OnDoWork(e);
			SqlConnection conn = new SqlConnection();
			SqlCommand cmd = new SqlCommand();
			try
			{
				conn.ConnectionString = ModWEuroLic.get_connEuroUpdates();
				conn.Open();
				SqlCommand comm = new SqlCommand();
				comm.Connection = conn;
				comm.CommandText = "SELECT DATEDIFF(minute,(SELECT TOP 1 Convert(datetime, Data+'T'+ Hora ) FROM LogAcesso ORDER BY numregisto),getdate())";
				int minutos = MainMod.drint(comm.ExecuteScalar());
				if (minutos >= Mins_EnviarSendLog)
				{
					comm.CommandText = "Select * FROM LogAcesso order by NumRegisto";
					DataTable dt = new DataTable();
					SqlDataAdapter da = new SqlDataAdapter(comm);
					da.Fill(dt);
					if (dt.Rows.Count > 0)
					{
						JalridorService service = new JalridorService();
						foreach (DataRow dr in dt.Rows)
						{
							long idRegisto = MainMod.drlong(dr["NumRegisto"]);
							try
							{
								service.HistoricoAcesso(ModWEuroLic.m_gate, dr["ID"].ToString(), dr["LicID"].ToString(), dr["Data"].ToString(), dr["Hora"].ToString(), dr["Aplicativo"].ToString(), dr["AplicativoVersao"].ToString(), dr["Equipamento"].ToString(), dr["EquipamentoVersao"].ToString(), dr["EquipamentoUtilizador"].ToString(), dr["EmpresaCodigo"].ToString(), dr["EmpresaContribuinte"].ToString(), dr["EmpresaUtilizador"].ToString(), dr["Outros"].ToString());
								// The select command is reused for the delete, so its parameters
								// and text are reset on each row before the row key is bound.
								comm.Parameters.Clear();
								comm.CommandText = "Delete from LogAcesso Where NumRegisto=@nr";
								comm.Parameters.Add("@nr", SqlDbType.BigInt).Value = idRegisto;
								comm.ExecuteNonQuery();
							}
							catch (Exception)
							{

							}
						}
					}
					dt.Dispose();
					da.Dispose();
					comm.Dispose();
				}
			}
			catch
			{
			}
			finally
			{
				cmd.Dispose();
				if (conn.State == ConnectionState.Open)
				{
					conn.Close();
				}
				conn.Dispose();
			}
		}
	}
}
