using System.IO;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Puts the authorization helper (JalridorCEFAuthorizeClient.exe) into the folder
    /// E_MailKitOauth.ShowAuthorize starts it from: when it is not there yet, it is copied from this
    /// program's own folder (beside NorreZo.dll, where the build puts it).
    /// </summary>
    public class E_MailKit_Download : Form
    {
        public E_MailKit_Download(Form baseForm, string folder)
        {
            Owner = baseForm;
            Text = "Autorização";
            Directory.CreateDirectory(folder);
            string helper = Path.Combine(folder, "JalridorCEFAuthorizeClient.exe");
            if (!File.Exists(helper))
            {
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(E_MailKit_Download).Assembly.Location), "JalridorCEFAuthorizeClient.exe"), helper);
            }
        }
    }
}
