/*
 * A dialog that registers a new terminal or edits an existing one. It is fed from the current row
 * of a list view passed in by the caller and saved through the shared ServiceConfig. Connecting
 * asks the service to test the IP address and port, then checks that the serial and model number
 * are authorized, filling serial, model and model number on success. Saving needs a serial number
 * and, in mode "N", a successful connection. It then stores the terminal in the config, asks the
 * service to reload devices, enrolls an administrator user on the terminal, writes the stored
 * device back into the list view and closes. mModo, mNewDeviceConnectOk and mModelNumber carry
 * state from connecting to saving.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RallaTro;

namespace ZenriRo
{
    public partial class frmRegTerminal : Form
    {
        private ServiceConfig mCfg;
        /// <summary>
        /// Upper-cased mode; only "N" makes butGravar_Click demand a successful connection before
        /// saving.
        /// </summary>
        private string mModo;
        private eListView mLvwTerminais;
        /// <summary>
        /// Set only when a tested device is authorized, and reset at the start of every connect
        /// attempt, so a failed retry cancels an earlier success.
        /// </summary>
        private bool mNewDeviceConnectOk = false;
        /// <summary>
        /// Kept apart from the model name, which is all the form shows; it comes from the list row
        /// or the last successful connection and is saved with the terminal.
        /// </summary>
        private int mModelNumber = 0;

        /// <summary>
        /// In mode "A" every field, including the hidden port, is loaded from the list view's
        /// current row.
        /// </summary>
        public frmRegTerminal(eListView lvwTerminais, ServiceConfig Cfg, String Modo)
        {
            InitializeComponent();
            mCfg = Cfg;
            mModo = Modo.ToUpper();
            mLvwTerminais = lvwTerminais;

            if (Modo.Equals("A"))
            {
                //Para alterar um terminal.
                String SerialNumber = mLvwTerminais.getColumnValue("SerialNumber").ToString();
                txtSerialNumber.Text = mLvwTerminais.getColumnValue("SerialNumber").ToString();
                txtIpAddress.Text = mLvwTerminais.getColumnValue("IpAddress").ToString();
                eintPortNumber.ValorInt = MainMod.drint(mLvwTerminais.getColumnValue("PortNumber"));
                txtModelName.Text = mLvwTerminais.getColumnValue("ModelName").ToString();
                mModelNumber = MainMod.drint(mLvwTerminais.getColumnValue("ModelNumber"));
                txtDeviceDescription.Text = mLvwTerminais.getColumnValue("DeviceDescription").ToString();
                
                // The config lookup uses the row's serial number as key.
                if (mCfg.Devices.ContainsKey(SerialNumber))
                {
                    //O Terminal já está ligado, apenas será possível alterar a descrição
                    //visto que os restantes campos são obtidos pelo serviço.
                    this.butLigar.Enabled = false;
                }
                else
                {
                    //Não é possível alterar nenhum dos restantes dados.
                    this.butLigar_Click(null, null);
                    // After the automatic connect attempt above, switching to "N" means saving
                    // will be refused unless that attempt succeeded, even though the row came from
                    // an existing terminal.
                    mModo = "N";
                }
            }
        }

        private void butFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butLigar_Click(object sender, EventArgs e)
        {
            mNewDeviceConnectOk = false;
            this.lblInfoTerminal.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            srSupremaServer.ServerInterfaceClient srv = LocalStatic.getServerClient(mCfg.WCFHostName, mCfg.WCFPortNumber);
            Device device = new Device();

            try
            {
                // A failed test can come back as a device with Error set rather than an exception;
                // an exception instead shows a message and returns, leaving the info label empty
                // and the flag false.
                device = srv.Device_TestConnection(this.txtIpAddress.Text, 
                    this.eintPortNumber.ValorInt);

                if (srv.Device_IsDeviceAuthorized(device.SerialNumber, device.ModelNumber))
                {
                    mNewDeviceConnectOk = true;
                }
                else
                {
                    // Marking an unauthorized device as an error sends it down the failure report
                    // below, so the serial and model boxes keep their previous values.
                    device.Error = true;
                    device.Description = "Terminal não Autorizado!";
                }
            }
            catch (Exception EX)
            {
                Cursor.Current = Cursors.Default;
                efunW.MsgBox_Error(EX.Message, "Não foi possível ligar ao terminal!");
                return;
            }
            //Fabrico do Parecer da ligação.
            Cursor.Current = Cursors.Default;
            StringBuilder sb = new StringBuilder();
            if(!device.Error)
            {
                //Ligação com sucesso.
                this.txtModelName.Text = device.ModelName;
                this.txtSerialNumber.Text = device.SerialNumber;

                mModelNumber = device.ModelNumber;
            }
            else
            {
                //NÃO HOUVE SUCESSO
                sb.Append("Falha na ligação\r\n");
                sb.AppendFormat("Mensagem: {0}", device.Description);
            }
            // On success nothing is appended, so the info label ends up cleared.
            this.lblInfoTerminal.Text = String.Format(sb.ToString());
        }

        private void butGravar_Click(object sender, EventArgs e)
        {
            //Verificar se há um número de série
            if (this.txtSerialNumber.Text.Trim().Length == 0)
            {
                // The serial box is read-only, so it is only filled from the list row or a
                // successful connect.
                efunW.MsgBox_Warn("Não é possível gravar sem o número de série do terminal!\r\nVerifique os dados introduzidos e tente novamente por favor!",
                    "Atenção");
            }
            else
            {
                //Se for um novo terminal, é necessário que este esteja ligado para obter
                //as informações, verificar se o modelo esta autorizado, etc.
                if (this.mModo.Equals("N"))
                {
                    if (!this.mNewDeviceConnectOk)
                    {
                        efunW.MsgBox_Error("Não foi possível estabelecer uma ligação ao terminal indicado!" +
                            "\r\nVerifique os dados introduzidos e tente novamente por favor!",
                            "Atenção");
                        // Returning keeps the dialog open so the user can press connect again.
                        this.txtDeviceDescription.Focus();
                        return;
                    }
                }
                //Verificar se existe descrição do Terminal.
                if (this.txtDeviceDescription.Text.Trim().Length == 0)
                {
                    if (efunW.MsgBox_YesNo("Pretende continuar sem indicar a Descrição do Terminal?",
                         "Não indicou descrição:") != System.Windows.Forms.DialogResult.Yes)
                    {
                        this.txtDeviceDescription.Focus();
                        return;
                    }
                }
                //Registar o Terminal
                try
                {
                    srSupremaServer.ServerInterfaceClient srv =
                        LocalStatic.getServerClient(mCfg.WCFHostName, mCfg.WCFPortNumber);
                    
                    // Stores the terminal in the config first, because the list row written later
                    // is read back from mCfg.Devices under this serial number.
                    mCfg.RegTerminal(this.txtSerialNumber.Text, this.txtIpAddress.Text,
                        this.eintPortNumber.ValorInt, this.txtDeviceDescription.Text,
                        this.txtModelName.Text, this.mModelNumber);
                   
                    //Informar o Service para carregar os terminais na Memória.
                    srv.Device_RefreshConfig();
                    
                    /*
                     * Adicionar o utilizador Admin aos Terminais
                     * 
                     * Esta adição funciona, contudo, aparecem duas mensagens idênticas
                     * no registo de abertura com o mesmo utilizador. É um pequeno
                     * problema que desaparece quando se adiciona um novo utilizador
                     * para aceder ao terminal. Assim resolvi deixar a adição neste
                     * utilizador do sistema, para não criar inúmeros ficheiros "Veders"
                     * por Serial/DB.
                     */
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        User u = new User();
                        // Fixed ID for the administrator user; its PIN is the configured admin
                        // password and it is enrolled in the database before being added to this
                        // terminal.
                        u.ID = "9999999999";
                        u.Name = "Administrador Terminais";
                        u.Pin = mCfg.AdminPwd;
                        u.IDAuthMode = IDAuthModeEnum.ID_BIOMETRIC_OR_PIN;
                        u.Level = 1;

                        //Adicionar ao Control da DB.
                        srv.User_EnrollUser(u);
                        //Adição do User ao Terminal.
                        srv.User_AddUserToTerminal(this.txtSerialNumber.Text, u.ID);
                    }
                    catch (Exception)
                    {
                        // Registration and the service refresh have already happened here, but
                        // returning skips the list view update and leaves the dialog open.
                        Cursor.Current = Cursors.Default;
                        srv.Close();
                        efunW.MsgBox_Error("Não foi possível adicionar o utilizador administrador ao terminal indicado!\r\nVerifique os dados introduzidos e tente novamente por favor!",
                            "Atenção");
                        return;
                    }
                    
                    

                    // Fecho da Connection
                    srv.Close();

                    //Atualiza a ListView dos terminais...
                    //Pesquisar na ListView.
                    int iPos = -1;
                    // No break, so if several rows share the serial number the last one is
                    // updated; with no match a new row is appended below.
                    for (int i = 0; i < this.mLvwTerminais.Items.Count; i++)
                    {
                        if (this.mLvwTerminais.getColumnValue(i, "SerialNumber").Equals(
                            this.txtSerialNumber.Text))
                        {
                            iPos = i;
                        }
                    }
                    //Nao existia: Adicionar na ListView
                    if (iPos < 0)
                    {
                        iPos = mLvwTerminais.AddNewItem();
                    }
                    // Example: saving serial "ABC" with no row holding "ABC" appends a row and
                    // fills it from mCfg.Devices["ABC"], so the list shows the stored values, not
                    // the text boxes.
                    Device device = mCfg.Devices[this.txtSerialNumber.Text];
                    mLvwTerminais.setColumnValue(iPos, "SerialNumber", device.SerialNumber);
                    mLvwTerminais.setColumnValue(iPos, "IpAddress", device.IPAddress);
                    mLvwTerminais.setColumnValue(iPos, "PortNumber", device.PortNumber);
                    mLvwTerminais.setColumnValue(iPos, "ModelName", device.ModelName);
                    mLvwTerminais.setColumnValue(iPos, "DeviceDescription", device.Description);
                    mLvwTerminais.setColumnValue(iPos, "ModelName", device.ModelName);
                    mLvwTerminais.setColumnValue(iPos, "ModelNumber", device.ModelNumber);
                    mLvwTerminais.setColumnValue(iPos, "NumRegisto", device.NumRegisto);

                    
                    
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception EX)
                {
                    // Any failure in registering, refreshing or updating the list only warns; the
                    // dialog still closes below.
                    efunW.MsgBox_Warn(EX.Message, "Ocorreu uma falha ao registar o terminal:");
                }
                
                // Reached after both success and a caught failure in registration.
                this.Close();
            }
        }

        private void frmRegTerminal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter behaves like Tab, moving focus forward through tab stops; marking it handled
            // stops the key reaching the focused control.
            if (e.KeyChar == (char)13)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                e.Handled = true;
            }
            // Escape moves focus backward instead of closing, and with ControlBox off the form is
            // closed only through the close button or saving.
            if (e.KeyChar == (char)27)
            {
                // txtIpAddress is the first tab stop, so Escape there is swallowed rather than
                // wrapping to the last control.
                if (ActiveControl.Name.Equals("txtIpAddress"))
                {
                    e.Handled = true;
                    return;
                }
                SelectNextControl(ActiveControl, false, true, true, true);
                e.Handled = true;

            }
        }
    }
}
