using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorreZo
{
    /// <summary>
    /// Janela "Aguarde" de CPrinter2XLS: corre um programa e fica aberta até ele terminar.
    /// Output é o que o programa escreveu; Ret é verdadeiro quando terminou com código 0.
    /// </summary>
    public class frmAguarde : Form
    {
        public string Output = "";
        public bool Ret = false;

        public frmAguarde()
        {
            Text = "Aguarde";
            ClientSize = new Size(260, 60);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "Aguarde, por favor...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        public void ShowAguarde(string exe, string args)
        {
            Process p = new Process();
            // The caller joins the folder and exe with '\'; under Mono the started program would take
            // its base folder (where it finds its assemblies) from that path unmapped.
            p.StartInfo = new ProcessStartInfo(exe.Replace('\\', Path.DirectorySeparatorChar), args) { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true };
            p.EnableRaisingEvents = true;
            p.Exited += (s, e) => { if (IsHandleCreated) BeginInvoke(new Action(Close)); };
            p.OutputDataReceived += (s, e) => { if (e.Data != null) Output += (Output.Length > 0 ? "\n" : "") + e.Data; };
            p.Start();
            p.BeginOutputReadLine();
            Shown += (s, e) => { if (p.HasExited) Close(); };
            ShowDialog();
            p.WaitForExit();
            Ret = p.ExitCode == 0;
            p.Dispose();
        }
    }
}
