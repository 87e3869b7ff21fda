using System;
using System.Windows.Forms;
using RallaTro;

namespace ZenriRo
{
    static class Program
    {
        /// <summary>
        /// Lista dos terminais registados e registo de um terminal ("N") ou alteração do selecionado ("A").
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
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
            foreach (Device device in cfg.Devices.Values)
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
            if (lvw.Items.Count > 0) lvw.setSelectedItem(0);

            Form frm = new Form();
            frm.Text = "Terminais";
            frm.Size = new System.Drawing.Size(760, 320);
            frm.Controls.Add(lvw);
            frm.Shown += (s, e) => new frmRegTerminal(lvw, cfg, args.Length > 0 ? args[0] : "N").ShowDialog(frm);
            Application.Run(frm);
        }
    }
}
