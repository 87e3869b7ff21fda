namespace NorreZo.AndroidImportSrvRef
{
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IAndroidImport", Namespace="http://tempuri.org/")]
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event WeFatLine_FtTouch_EliminaLinhaCompletedEventHandler WeFatLine_FtTouch_EliminaLinhaCompleted;
        
        /// <remarks/>
        public event WeFatLine_FtTouch_GravaLinhaCompletedEventHandler WeFatLine_FtTouch_GravaLinhaCompleted;
        
        /// <remarks/>
        public event WeFatLine_FtTouch_GetTiposConsultaCompletedEventHandler WeFatLine_FtTouch_GetTiposConsultaCompleted;
        
        /// <remarks/>
        public event WeFatLine_FtTouch_GeraTalaoCompletedEventHandler WeFatLine_FtTouch_GeraTalaoCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetDadosHistMovProCliCompletedEventHandler WeFatLine_GetDadosHistMovProCliCompleted;
        
        /// <remarks/>
        public event WeFatLine_CriaCodPostalCompletedEventHandler WeFatLine_CriaCodPostalCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetTotaisDSCompletedEventHandler WeFatLine_GetTotaisDSCompleted;
        
        /// <remarks/>
        public event WeFatLine_EncCli1_IniCompletedEventHandler WeFatLine_EncCli1_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_EncCli1_Ins_VerProdutoCompletedEventHandler WeFatLine_EncCli1_Ins_VerProdutoCompleted;
        
        /// <remarks/>
        public event WeFatLine_CheckSrv_GetNomeEmpresaCompletedEventHandler WeFatLine_CheckSrv_GetNomeEmpresaCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Devolucao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Devolucao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, double valor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool valorSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo_ori, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero_ori, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ano_ori) {
            object[] results = this.Invoke("Devolucao", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        valor,
                        valorSpecified,
                        tipo_ori,
                        numero_ori,
                        ano_ori});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DevolucaoAsync(string pp, string s, string db, string u, string p, string ls, string lu, string lp, string did, double valor, bool valorSpecified, string tipo_ori, string numero_ori, string ano_ori) {
            this.DevolucaoAsync(pp, s, db, u, p, ls, lu, lp, did, valor, valorSpecified, tipo_ori, numero_ori, ano_ori, null);
        }
        
        /// <remarks/>
        public void DevolucaoAsync(string pp, string s, string db, string u, string p, string ls, string lu, string lp, string did, double valor, bool valorSpecified, string tipo_ori, string numero_ori, string ano_ori, object userState) {
            if ((this.DevolucaoOperationCompleted == null)) {
                this.DevolucaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolucaoOperationCompleted);
            }
            this.InvokeAsync("Devolucao", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        valor,
                        valorSpecified,
                        tipo_ori,
                        numero_ori,
                        ano_ori}, this.DevolucaoOperationCompleted, userState);
        }
        
        private void OnDevolucaoOperationCompleted(object arg) {
            if ((this.DevolucaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolucaoCompleted(this, new DevolucaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Final_Pagamento_MBWAY", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Final_Pagamento_MBWAY([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string transactionID) {
            object[] results = this.Invoke("Final_Pagamento_MBWAY", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        tipo,
                        numero,
                        ano,
                        transactionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Final_Pagamento_MBWAYAsync(string pp, string s, string db, string u, string p, string ls, string lu, string lp, string did, string tipo, string numero, string ano, string transactionID) {
            this.Final_Pagamento_MBWAYAsync(pp, s, db, u, p, ls, lu, lp, did, tipo, numero, ano, transactionID, null);
        }
        
        /// <remarks/>
        public void Final_Pagamento_MBWAYAsync(string pp, string s, string db, string u, string p, string ls, string lu, string lp, string did, string tipo, string numero, string ano, string transactionID, object userState) {
            if ((this.Final_Pagamento_MBWAYOperationCompleted == null)) {
                this.Final_Pagamento_MBWAYOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinal_Pagamento_MBWAYOperationCompleted);
            }
            this.InvokeAsync("Final_Pagamento_MBWAY", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        tipo,
                        numero,
                        ano,
                        transactionID}, this.Final_Pagamento_MBWAYOperationCompleted, userState);
        }
        
        private void OnFinal_Pagamento_MBWAYOperationCompleted(object arg) {
            if ((this.Final_Pagamento_MBWAYCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Final_Pagamento_MBWAYCompleted(this, new Final_Pagamento_MBWAYCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_IsAlive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WELIC_IsAlive([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string In) {
            object[] results = this.Invoke("WELIC_IsAlive", new object[] {
                        In});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WELIC_IsAliveAsync(string In) {
            this.WELIC_IsAliveAsync(In, null);
        }
        
        /// <remarks/>
        public void WELIC_IsAliveAsync(string In, object userState) {
            if ((this.WELIC_IsAliveOperationCompleted == null)) {
                this.WELIC_IsAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_IsAliveOperationCompleted);
            }
            this.InvokeAsync("WELIC_IsAlive", new object[] {
                        In}, this.WELIC_IsAliveOperationCompleted, userState);
        }
        
        private void OnWELIC_IsAliveOperationCompleted(object arg) {
            if ((this.WELIC_IsAliveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WELIC_IsAliveCompleted(this, new WELIC_IsAliveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WELIC_Init([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, int mvnum, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mvnumSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid, out int WELIC_InitResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool WELIC_InitResultSpecified) {
            object[] results = this.Invoke("WELIC_Init", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid});
            WELIC_InitResult = ((int)(results[0]));
            WELIC_InitResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void WELIC_InitAsync(string sqlServer, string dbName, string uid, string pwd, int mvnum, bool mvnumSpecified, string assembly, string terminalid) {
            this.WELIC_InitAsync(sqlServer, dbName, uid, pwd, mvnum, mvnumSpecified, assembly, terminalid, null);
        }
        
        /// <remarks/>
        public void WELIC_InitAsync(string sqlServer, string dbName, string uid, string pwd, int mvnum, bool mvnumSpecified, string assembly, string terminalid, object userState) {
            if ((this.WELIC_InitOperationCompleted == null)) {
                this.WELIC_InitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_InitOperationCompleted);
            }
            this.InvokeAsync("WELIC_Init", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid}, this.WELIC_InitOperationCompleted, userState);
        }
        
        private void OnWELIC_InitOperationCompleted(object arg) {
            if ((this.WELIC_InitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WELIC_InitCompleted(this, new WELIC_InitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_Init_App", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WELIC_Init_App([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appexename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer_lic, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid_lic, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd_lic, int mvnum, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mvnumSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid, out int WELIC_Init_AppResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool WELIC_Init_AppResultSpecified) {
            object[] results = this.Invoke("WELIC_Init_App", new object[] {
                        appexename,
                        appid,
                        sqlServer,
                        uid,
                        pwd,
                        sqlServer_lic,
                        uid_lic,
                        pwd_lic,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid});
            WELIC_Init_AppResult = ((int)(results[0]));
            WELIC_Init_AppResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void WELIC_Init_AppAsync(string appexename, string appid, string sqlServer, string uid, string pwd, string sqlServer_lic, string uid_lic, string pwd_lic, int mvnum, bool mvnumSpecified, string assembly, string terminalid) {
            this.WELIC_Init_AppAsync(appexename, appid, sqlServer, uid, pwd, sqlServer_lic, uid_lic, pwd_lic, mvnum, mvnumSpecified, assembly, terminalid, null);
        }
        
        /// <remarks/>
        public void WELIC_Init_AppAsync(string appexename, string appid, string sqlServer, string uid, string pwd, string sqlServer_lic, string uid_lic, string pwd_lic, int mvnum, bool mvnumSpecified, string assembly, string terminalid, object userState) {
            if ((this.WELIC_Init_AppOperationCompleted == null)) {
                this.WELIC_Init_AppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_Init_AppOperationCompleted);
            }
            this.InvokeAsync("WELIC_Init_App", new object[] {
                        appexename,
                        appid,
                        sqlServer,
                        uid,
                        pwd,
                        sqlServer_lic,
                        uid_lic,
                        pwd_lic,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid}, this.WELIC_Init_AppOperationCompleted, userState);
        }
        
        private void OnWELIC_Init_AppOperationCompleted(object arg) {
            if ((this.WELIC_Init_AppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WELIC_Init_AppCompleted(this, new WELIC_Init_AppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_LicCheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WELIC_LicCheckIn([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid) {
            this.Invoke("WELIC_LicCheckIn", new object[] {
                        terminalid});
        }
        
        /// <remarks/>
        public void WELIC_LicCheckInAsync(string terminalid) {
            this.WELIC_LicCheckInAsync(terminalid, null);
        }
        
        /// <remarks/>
        public void WELIC_LicCheckInAsync(string terminalid, object userState) {
            if ((this.WELIC_LicCheckInOperationCompleted == null)) {
                this.WELIC_LicCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_LicCheckInOperationCompleted);
            }
            this.InvokeAsync("WELIC_LicCheckIn", new object[] {
                        terminalid}, this.WELIC_LicCheckInOperationCompleted, userState);
        }
        
        private void OnWELIC_LicCheckInOperationCompleted(object arg) {
            if ((this.WELIC_LicCheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WELIC_LicCheckInCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_LicLogoff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WELIC_LicLogoff([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid) {
            this.Invoke("WELIC_LicLogoff", new object[] {
                        terminalid});
        }
        
        /// <remarks/>
        public void WELIC_LicLogoffAsync(string terminalid) {
            this.WELIC_LicLogoffAsync(terminalid, null);
        }
        
        /// <remarks/>
        public void WELIC_LicLogoffAsync(string terminalid, object userState) {
            if ((this.WELIC_LicLogoffOperationCompleted == null)) {
                this.WELIC_LicLogoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_LicLogoffOperationCompleted);
            }
            this.InvokeAsync("WELIC_LicLogoff", new object[] {
                        terminalid}, this.WELIC_LicLogoffOperationCompleted, userState);
        }
        
        private void OnWELIC_LicLogoffOperationCompleted(object arg) {
            if ((this.WELIC_LicLogoffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WELIC_LicLogoffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VLIC_IsAlive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VLIC_IsAlive([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string In) {
            object[] results = this.Invoke("VLIC_IsAlive", new object[] {
                        In});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VLIC_IsAliveAsync(string In) {
            this.VLIC_IsAliveAsync(In, null);
        }
        
        /// <remarks/>
        public void VLIC_IsAliveAsync(string In, object userState) {
            if ((this.VLIC_IsAliveOperationCompleted == null)) {
                this.VLIC_IsAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVLIC_IsAliveOperationCompleted);
            }
            this.InvokeAsync("VLIC_IsAlive", new object[] {
                        In}, this.VLIC_IsAliveOperationCompleted, userState);
        }
        
        private void OnVLIC_IsAliveOperationCompleted(object arg) {
            if ((this.VLIC_IsAliveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VLIC_IsAliveCompleted(this, new VLIC_IsAliveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VLIC_Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VLIC_Init([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, int mvnum, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mvnumSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid, out int VLIC_InitResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool VLIC_InitResultSpecified) {
            object[] results = this.Invoke("VLIC_Init", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid});
            VLIC_InitResult = ((int)(results[0]));
            VLIC_InitResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void VLIC_InitAsync(string sqlServer, string dbName, string uid, string pwd, int mvnum, bool mvnumSpecified, string assembly, string terminalid) {
            this.VLIC_InitAsync(sqlServer, dbName, uid, pwd, mvnum, mvnumSpecified, assembly, terminalid, null);
        }
        
        /// <remarks/>
        public void VLIC_InitAsync(string sqlServer, string dbName, string uid, string pwd, int mvnum, bool mvnumSpecified, string assembly, string terminalid, object userState) {
            if ((this.VLIC_InitOperationCompleted == null)) {
                this.VLIC_InitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVLIC_InitOperationCompleted);
            }
            this.InvokeAsync("VLIC_Init", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid}, this.VLIC_InitOperationCompleted, userState);
        }
        
        private void OnVLIC_InitOperationCompleted(object arg) {
            if ((this.VLIC_InitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VLIC_InitCompleted(this, new VLIC_InitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VLIC_LicCheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VLIC_LicCheckIn([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid) {
            this.Invoke("VLIC_LicCheckIn", new object[] {
                        terminalid});
        }
        
        /// <remarks/>
        public void VLIC_LicCheckInAsync(string terminalid) {
            this.VLIC_LicCheckInAsync(terminalid, null);
        }
        
        /// <remarks/>
        public void VLIC_LicCheckInAsync(string terminalid, object userState) {
            if ((this.VLIC_LicCheckInOperationCompleted == null)) {
                this.VLIC_LicCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVLIC_LicCheckInOperationCompleted);
            }
            this.InvokeAsync("VLIC_LicCheckIn", new object[] {
                        terminalid}, this.VLIC_LicCheckInOperationCompleted, userState);
        }
        
        private void OnVLIC_LicCheckInOperationCompleted(object arg) {
            if ((this.VLIC_LicCheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VLIC_LicCheckInCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VLIC_LicLogoff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VLIC_LicLogoff([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid) {
            this.Invoke("VLIC_LicLogoff", new object[] {
                        terminalid});
        }
        
        /// <remarks/>
        public void VLIC_LicLogoffAsync(string terminalid) {
            this.VLIC_LicLogoffAsync(terminalid, null);
        }
        
        /// <remarks/>
        public void VLIC_LicLogoffAsync(string terminalid, object userState) {
            if ((this.VLIC_LicLogoffOperationCompleted == null)) {
                this.VLIC_LicLogoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVLIC_LicLogoffOperationCompleted);
            }
            this.InvokeAsync("VLIC_LicLogoff", new object[] {
                        terminalid}, this.VLIC_LicLogoffOperationCompleted, userState);
        }
        
        private void OnVLIC_LicLogoffOperationCompleted(object arg) {
            if ((this.VLIC_LicLogoffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VLIC_LicLogoffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GestRendas_SQLToDevice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GestRendas_SQLToDevice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string srv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("GestRendas_SQLToDevice", new object[] {
                        i_pp,
                        srv,
                        db,
                        uid,
                        pwd});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GestRendas_SQLToDeviceAsync(string i_pp, string srv, string db, string uid, string pwd) {
            this.GestRendas_SQLToDeviceAsync(i_pp, srv, db, uid, pwd, null);
        }
        
        /// <remarks/>
        public void GestRendas_SQLToDeviceAsync(string i_pp, string srv, string db, string uid, string pwd, object userState) {
            if ((this.GestRendas_SQLToDeviceOperationCompleted == null)) {
                this.GestRendas_SQLToDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGestRendas_SQLToDeviceOperationCompleted);
            }
            this.InvokeAsync("GestRendas_SQLToDevice", new object[] {
                        i_pp,
                        srv,
                        db,
                        uid,
                        pwd}, this.GestRendas_SQLToDeviceOperationCompleted, userState);
        }
        
        private void OnGestRendas_SQLToDeviceOperationCompleted(object arg) {
            if ((this.GestRendas_SQLToDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GestRendas_SQLToDeviceCompleted(this, new GestRendas_SQLToDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GestRendas_ChangePin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GestRendas_ChangePin([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string srv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string seluser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selpin) {
            object[] results = this.Invoke("GestRendas_ChangePin", new object[] {
                        i_pp,
                        srv,
                        uid,
                        pwd,
                        seluser,
                        selpin});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GestRendas_ChangePinAsync(string i_pp, string srv, string uid, string pwd, string seluser, string selpin) {
            this.GestRendas_ChangePinAsync(i_pp, srv, uid, pwd, seluser, selpin, null);
        }
        
        /// <remarks/>
        public void GestRendas_ChangePinAsync(string i_pp, string srv, string uid, string pwd, string seluser, string selpin, object userState) {
            if ((this.GestRendas_ChangePinOperationCompleted == null)) {
                this.GestRendas_ChangePinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGestRendas_ChangePinOperationCompleted);
            }
            this.InvokeAsync("GestRendas_ChangePin", new object[] {
                        i_pp,
                        srv,
                        uid,
                        pwd,
                        seluser,
                        selpin}, this.GestRendas_ChangePinOperationCompleted, userState);
        }
        
        private void OnGestRendas_ChangePinOperationCompleted(object arg) {
            if ((this.GestRendas_ChangePinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GestRendas_ChangePinCompleted(this, new GestRendas_ChangePinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

}
