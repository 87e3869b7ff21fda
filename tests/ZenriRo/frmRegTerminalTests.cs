using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Enterprise.Tests.JalviTec;
using RallaTro;
using Xunit;

namespace Enterprise.Tests.ZenriRo
{
    // 005's terminal dialog against bin/JalviTec.exe, on Xvfb when there is no display.
    [Collection("JalridorSuprema")]
    public class frmRegTerminalTests
    {
        private readonly JalviTecFixture fx;

        public frmRegTerminalTests(JalviTecFixture fx)
        {
            this.fx = fx;
            Enterprise.Tests.NorreZo.cWebHelperTests.EnsureDisplay();
            // The window's WCF calls run with no message loop here: their replies must not wait for one.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        // Closes the window's message boxes (as a user would) and keeps their titles.
        private static System.Windows.Forms.Timer CloseMessages(List<string> titles)
        {
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { titles.Add(box.Text); box.Close(); }
            };
            t.Start();
            return t;
        }

        private static eListView List(params Device[] devices)
        {
            var lvw = new eListView();
            foreach (string col in new[] { "SerialNumber", "IpAddress", "PortNumber", "ModelName", "ModelNumber", "DeviceDescription", "NumRegisto" })
                lvw.AppendColumn(col, col, 80, HorizontalAlignment.Left, ColumnType.colString, 0, "");
            foreach (Device d in devices)
            {
                int i = lvw.AddNewItem(d.SerialNumber);
                lvw.setColumnValue(i, "SerialNumber", d.SerialNumber);
                lvw.setColumnValue(i, "IpAddress", d.IPAddress);
                lvw.setColumnValue(i, "DeviceDescription", d.Description);
                lvw.setSelectedItem(i);
            }
            return lvw;
        }

        [Fact]
        public void ConnectsToAFoundTerminalAndRegistersIt()
        {
            Device found = fx.Client().Device_Search().Single(d => d.SerialNumber == JalviTecFixture.Terminal1);
            eListView lvw = List(found);
            var cfg = new ServiceConfig();
            cfg.RefreshConfig();
            var titles = new List<string>();
            using (CloseMessages(titles))
            {
                var frm = new global::ZenriRo.frmRegTerminal(lvw, cfg, "A"); // not registered yet: connects at once
                Assert.Equal(JalviTecFixture.Terminal1, frm.Controls["txtSerialNumber"].Text);
                Assert.Equal("BioStation 2", frm.Controls["txtModelName"].Text);
                frm.Controls["txtDeviceDescription"].Text = "Portaria";
                frm.Show();
                ((Button)frm.Controls["butGravar"]).PerformClick();
            }
            Assert.Empty(titles);
            Device reg = cfg.Devices[JalviTecFixture.Terminal1];
            Assert.Equal("Portaria", lvw.getColumnValue(0, "DeviceDescription"));
            Assert.Equal(reg.NumRegisto.ToString(), lvw.getColumnValue(0, "NumRegisto").ToString());
            Assert.Contains(fx.Client().Device_GetRegistredDevices(), d => d.SerialNumber == JalviTecFixture.Terminal1 && d.NumRegisto == reg.NumRegisto);
            Assert.Contains(fx.Client().User_GetUsersInDevice(JalviTecFixture.Terminal1), u => u.ID == "9999999999"); // the terminals' administrator
        }

        [Fact]
        public void RefusesToSaveWithoutASerialNumber()
        {
            var cfg = new ServiceConfig();
            cfg.RefreshConfig();
            int before = cfg.Devices.Count;
            var frm = new global::ZenriRo.frmRegTerminal(List(), cfg, "N");
            frm.Show();
            var titles = new List<string>();
            using (CloseMessages(titles))
                ((Button)frm.Controls["butGravar"]).PerformClick();
            Assert.Equal(new[] { "Atenção" }, titles);
            Assert.True(frm.Visible); // stays open
            Assert.Equal(before, cfg.Devices.Count);
            frm.Close();
        }
    }
}
