/*
 * Opens frmFSP_Registo modally with the given values and returns when the form closes.
 */
using System.Windows.Forms;

namespace NorreZo
{
    public class cFSP_Registo
    {
        public void FSP_Registo(bool Testes, string InstanceID, string NIPC, string Name, string Email)
        {
            frmFSP_Registo f = new frmFSP_Registo(Testes, InstanceID, NIPC, Name, Email);

            f.ShowDialog();
        }
    }
}
