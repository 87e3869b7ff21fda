namespace NorreZo.AndroidImportSrvRef {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_DelLinOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_DelDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_LocalizacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_LockUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_UnlockUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_UserCheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUTIL_CheckClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobVetSQLToDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobVetSQLToDevice_newOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobVetDeviceToSQLOperationCompleted;
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica, object userState) {
            if ((this.VAUtil_OL_RecolhaDocCli_DelLinOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_DelLinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_DelLinOperationCompleted);
            }
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_DelLin", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        identifica}, this.VAUtil_OL_RecolhaDocCli_DelLinOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_RecolhaDocCli_DelLinOperationCompleted(object arg) {
            if ((this.VAUtil_OL_RecolhaDocCli_DelLinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUtil_OL_RecolhaDocCli_DelLinCompleted(this, new VAUtil_OL_RecolhaDocCli_DelLinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_DelDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_DelDoc(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo) {
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_DelDoc", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        cliente,
                        tipo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string cliente, string tipo) {
            this.VAUtil_OL_RecolhaDocCli_DelDocAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, cliente, tipo, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string cliente, string tipo, object userState) {
            if ((this.VAUtil_OL_RecolhaDocCli_DelDocOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_DelDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_DelDocOperationCompleted);
            }
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_DelDoc", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        cliente,
                        tipo}, this.VAUtil_OL_RecolhaDocCli_DelDocOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_RecolhaDocCli_DelDocOperationCompleted(object arg) {
            if ((this.VAUtil_OL_RecolhaDocCli_DelDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUtil_OL_RecolhaDocCli_DelDocCompleted(this, new VAUtil_OL_RecolhaDocCli_DelDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_VAUtil_Etiquetas_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_VAUtil_Etiquetas_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string grupo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string familia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subfamilia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string clientearred) {
            object[] results = this.Invoke("SQLToSQLite_VAUtil_Etiquetas_OL", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        localizacao,
                        grupo,
                        familia,
                        subfamilia,
                        produto,
                        clientearred});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_VAUtil_Etiquetas_OLAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string localizacao, string grupo, string familia, string subfamilia, string produto, string clientearred) {
            this.SQLToSQLite_VAUtil_Etiquetas_OLAsync(i_pp, i_ser, i_db, i_l, i_p, localizacao, grupo, familia, subfamilia, produto, clientearred, null);
        }
        
        /// <remarks/>
        public void SQLToSQLite_VAUtil_Etiquetas_OLAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string localizacao, string grupo, string familia, string subfamilia, string produto, string clientearred, object userState) {
            if ((this.SQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted == null)) {
                this.SQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted);
            }
            this.InvokeAsync("SQLToSQLite_VAUtil_Etiquetas_OL", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        localizacao,
                        grupo,
                        familia,
                        subfamilia,
                        produto,
                        clientearred}, this.SQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted, userState);
        }
        
        private void OnSQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted(object arg) {
            if ((this.SQLToSQLite_VAUtil_Etiquetas_OLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SQLToSQLite_VAUtil_Etiquetas_OLCompleted(this, new SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_Localizacoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_Localizacoes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("VAUtil_OL_Localizacoes", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_LocalizacoesAsync(string sqlServer, string dbName, string uid, string pwd) {
            this.VAUtil_OL_LocalizacoesAsync(sqlServer, dbName, uid, pwd, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_LocalizacoesAsync(string sqlServer, string dbName, string uid, string pwd, object userState) {
            if ((this.VAUtil_OL_LocalizacoesOperationCompleted == null)) {
                this.VAUtil_OL_LocalizacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_LocalizacoesOperationCompleted);
            }
            this.InvokeAsync("VAUtil_OL_Localizacoes", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd}, this.VAUtil_OL_LocalizacoesOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_LocalizacoesOperationCompleted(object arg) {
            if ((this.VAUtil_OL_LocalizacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUtil_OL_LocalizacoesCompleted(this, new VAUtil_OL_LocalizacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_LockUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_LockUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            object[] results = this.Invoke("VAUtil_OL_LockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_LockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.VAUtil_OL_LockUserAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_LockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            if ((this.VAUtil_OL_LockUserOperationCompleted == null)) {
                this.VAUtil_OL_LockUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_LockUserOperationCompleted);
            }
            this.InvokeAsync("VAUtil_OL_LockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_LockUserOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_LockUserOperationCompleted(object arg) {
            if ((this.VAUtil_OL_LockUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUtil_OL_LockUserCompleted(this, new VAUtil_OL_LockUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_UnlockUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_UnlockUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            object[] results = this.Invoke("VAUtil_OL_UnlockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_UnlockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.VAUtil_OL_UnlockUserAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_UnlockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            if ((this.VAUtil_OL_UnlockUserOperationCompleted == null)) {
                this.VAUtil_OL_UnlockUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_UnlockUserOperationCompleted);
            }
            this.InvokeAsync("VAUtil_OL_UnlockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_UnlockUserOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_UnlockUserOperationCompleted(object arg) {
            if ((this.VAUtil_OL_UnlockUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUtil_OL_UnlockUserCompleted(this, new VAUtil_OL_UnlockUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_UserCheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_UserCheckIn([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            object[] results = this.Invoke("VAUtil_OL_UserCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_UserCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.VAUtil_OL_UserCheckInAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_UserCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            if ((this.VAUtil_OL_UserCheckInOperationCompleted == null)) {
                this.VAUtil_OL_UserCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_UserCheckInOperationCompleted);
            }
            this.InvokeAsync("VAUtil_OL_UserCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_UserCheckInOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_UserCheckInOperationCompleted(object arg) {
            if ((this.VAUtil_OL_UserCheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUtil_OL_UserCheckInCompleted(this, new VAUtil_OL_UserCheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUTIL_CheckCliente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUTIL_CheckCliente([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente) {
            object[] results = this.Invoke("VAUTIL_CheckCliente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        cliente});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUTIL_CheckClienteAsync(string s, string db, string u, string p, string sl, string ul, string pl, string cliente) {
            this.VAUTIL_CheckClienteAsync(s, db, u, p, sl, ul, pl, cliente, null);
        }
        
        /// <remarks/>
        public void VAUTIL_CheckClienteAsync(string s, string db, string u, string p, string sl, string ul, string pl, string cliente, object userState) {
            if ((this.VAUTIL_CheckClienteOperationCompleted == null)) {
                this.VAUTIL_CheckClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUTIL_CheckClienteOperationCompleted);
            }
            this.InvokeAsync("VAUTIL_CheckCliente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        cliente}, this.VAUTIL_CheckClienteOperationCompleted, userState);
        }
        
        private void OnVAUTIL_CheckClienteOperationCompleted(object arg) {
            if ((this.VAUTIL_CheckClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUTIL_CheckClienteCompleted(this, new VAUTIL_CheckClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetSQLToDevice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MobVetSQLToDevice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
            object[] results = this.Invoke("MobVetSQLToDevice", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MobVetSQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
            this.MobVetSQLToDeviceAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
        }
        
        /// <remarks/>
        public void MobVetSQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
            if ((this.MobVetSQLToDeviceOperationCompleted == null)) {
                this.MobVetSQLToDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetSQLToDeviceOperationCompleted);
            }
            this.InvokeAsync("MobVetSQLToDevice", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p}, this.MobVetSQLToDeviceOperationCompleted, userState);
        }
        
        private void OnMobVetSQLToDeviceOperationCompleted(object arg) {
            if ((this.MobVetSQLToDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobVetSQLToDeviceCompleted(this, new MobVetSQLToDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetSQLToDevice_new", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MobVetSQLToDevice_new([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string androidversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ll, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did) {
            object[] results = this.Invoke("MobVetSQLToDevice_new", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p,
                        appversion,
                        androidversion,
                        ls,
                        ll,
                        lp,
                        did});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MobVetSQLToDevice_newAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, string appversion, string androidversion, string ls, string ll, string lp, string did) {
            this.MobVetSQLToDevice_newAsync(pp, Vendedor, cecnVend, s, db, u, p, appversion, androidversion, ls, ll, lp, did, null);
        }
        
        /// <remarks/>
        public void MobVetSQLToDevice_newAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, string appversion, string androidversion, string ls, string ll, string lp, string did, object userState) {
            if ((this.MobVetSQLToDevice_newOperationCompleted == null)) {
                this.MobVetSQLToDevice_newOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetSQLToDevice_newOperationCompleted);
            }
            this.InvokeAsync("MobVetSQLToDevice_new", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p,
                        appversion,
                        androidversion,
                        ls,
                        ll,
                        lp,
                        did}, this.MobVetSQLToDevice_newOperationCompleted, userState);
        }
        
        private void OnMobVetSQLToDevice_newOperationCompleted(object arg) {
            if ((this.MobVetSQLToDevice_newCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobVetSQLToDevice_newCompleted(this, new MobVetSQLToDevice_newCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetDeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MobVetDeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
            object[] results = this.Invoke("MobVetDeviceToSQL", new object[] {
                        pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        licSrv,
                        licUid,
                        licPwd});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MobVetDeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd) {
            this.MobVetDeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, db_data, licSrv, licUid, licPwd, null);
        }
        
        /// <remarks/>
        public void MobVetDeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd, object userState) {
            if ((this.MobVetDeviceToSQLOperationCompleted == null)) {
                this.MobVetDeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetDeviceToSQLOperationCompleted);
            }
            this.InvokeAsync("MobVetDeviceToSQL", new object[] {
                        pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        licSrv,
                        licUid,
                        licPwd}, this.MobVetDeviceToSQLOperationCompleted, userState);
        }
        
        private void OnMobVetDeviceToSQLOperationCompleted(object arg) {
            if ((this.MobVetDeviceToSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobVetDeviceToSQLCompleted(this, new MobVetDeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetDeviceToSQL_new", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MobVetDeviceToSQL_new(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
            object[] results = this.Invoke("MobVetDeviceToSQL_new", new object[] {
                        pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        licSrv,
                        licUid,
                        licPwd});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MobVetDeviceToSQL_newAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, string licSrv, string licUid, string licPwd) {
            this.MobVetDeviceToSQL_newAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, licSrv, licUid, licPwd, null);
        }
    }

}
