using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RallaTro;

namespace ZenriRo
{
    static class Program
    {
        /// <summary>
        /// Lista dos terminais e registo de um terminal ("N") ou do selecionado, o último da lista ("A").
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Sob Mono a resposta WCF pode esperar pela thread da janela que chamou e a bloqueia:
            // sem o contexto de sincronização da janela, as chamadas ao serviço não ficam presas.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            ServiceConfig cfg = new ServiceConfig();
            cfg.RefreshConfig();

            eListView lvw = new eListView();
            lvw.Dock = DockStyle.Fill;
            lvw.AppendColumn("SerialNumber", "Nº Série", 110, HorizontalAlignment.Left, ColumnType.colString, 0, "", true);
            lvw.AppendColumn("IpAddress", "Endereço IP", 110, HorizontalAlignment.Left, ColumnType.colString, 0, "");
            lvw.AppendColumn("PortNumber", "Porta", 60, HorizontalAlignment.Right, ColumnType.colValor, 0, "");
            lvw.AppendColumn("ModelName", "Modelo", 100, HorizontalAlignment.Left, ColumnType.colString, 0, "");
            lvw.AppendColumn("ModelNumber", "Nº Modelo", 70, HorizontalAlignment.Right, ColumnType.colValor, 0, "");
            lvw.AppendColumn("DeviceDescription", "Descrição", 200, HorizontalAlignment.Left, ColumnType.colString, 0, "");
            lvw.AppendColumn("NumRegisto", "Registo", 60, HorizontalAlignment.Right, ColumnType.colValor, 0, "");
            // Os registados e os que o serviço encontrou por registar ("A" liga-se ao selecionado e regista-o).
            List<Device> devices = new List<Device>(cfg.Devices.Values);
            try
            {
                srSupremaServer.ServerInterfaceClient srv = LocalStatic.getServerClient(cfg.WCFHostName, cfg.WCFPortNumber);
                devices.AddRange(srv.Device_Search().Where(d => !cfg.Devices.ContainsKey(d.SerialNumber)));
                srv.Close();
            }
            catch (Exception) { }
            foreach (Device device in devices)
            {
                int i = lvw.AddNewItem(device.SerialNumber);
                lvw.setColumnValue(i, "SerialNumber", device.SerialNumber);
                lvw.setColumnValue(i, "IpAddress", device.IPAddress);
                lvw.setColumnValue(i, "PortNumber", device.PortNumber);
                lvw.setColumnValue(i, "ModelName", device.ModelName);
                lvw.setColumnValue(i, "ModelNumber", device.ModelNumber);
                lvw.setColumnValue(i, "DeviceDescription", device.Description);
                lvw.setColumnValue(i, "NumRegisto", device.NumRegisto);
            }
            if (lvw.Items.Count > 0) lvw.setSelectedItem(lvw.Items.Count - 1);

            Form frm = new Form();
            frm.Text = "Terminais";
            frm.Size = new System.Drawing.Size(760, 320);
            frm.Controls.Add(lvw);
            frm.Shown += (s, e) => new frmRegTerminal(lvw, cfg, args.Length > 0 ? args[0] : "N").ShowDialog(frm);
            Application.Run(frm);
        }
    }
}
