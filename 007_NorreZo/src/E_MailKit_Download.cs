using System.IO;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Prepares the folder the authorization helper (JalridorCEFAuthorizeClient.exe) is started
    /// from, for E_MailKitOauth.ShowAuthorize. The tree names no place to fetch the helper from, so
    /// it must already be in that folder.
    /// </summary>
    public class E_MailKit_Download : Form
    {
        public E_MailKit_Download(Form baseForm, string folder)
        {
            Owner = baseForm;
            Text = "Autorização";
            Directory.CreateDirectory(folder);
        }
    }
}
