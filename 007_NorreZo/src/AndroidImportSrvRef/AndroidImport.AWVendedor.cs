/*
 * Calls a SOAP web service over HTTP, with one group of members per remote operation. The blocking
 * method passes its arguments to Invoke in signature order and casts the object array it gets
 * back. The Async pair sends the same arguments through InvokeAsync and reports the outcome
 * through a Completed event. Each Async method creates its SendOrPostCallback the first time it
 * runs, stores it in a per-operation field and reuses it afterwards; that callback wraps the
 * framework's InvokeCompletedEventArgs in an operation-specific event args object. Subscribe to
 * the matching Completed event before starting an Async call, because the callback drops the
 * outcome when no handler is attached.
 */
namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts MobVetDeviceToSQL_new and returns at once; the outcome arrives later through
        /// MobVetDeviceToSQL_newCompleted. userState comes back unchanged in the event args, so a
        /// caller with several calls in flight can tell them apart. It is also the token that
        /// CancelAsync takes to cancel this particular call.
        /// </summary>
        public void MobVetDeviceToSQL_newAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, string licSrv, string licUid, string licPwd, object userState) {
            // The delegate is built only on the first call and kept in the field. Later calls
            // reuse it instead of allocating a new one, so every completion of this operation goes
            // through OnMobVetDeviceToSQL_newOperationCompleted.
            if ((this.MobVetDeviceToSQL_newOperationCompleted == null)) {
                this.MobVetDeviceToSQL_newOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetDeviceToSQL_newOperationCompleted);
            }
            // InvokeAsync finds the SOAP metadata by this name string, so the name must match the
            // blocking method exactly. The array must also follow that method's parameter order;
            // swapping two strings would send each one under the other's element name. ppSpecified
            // is in the array as well, and when it is false the serializer leaves the pp element
            // out of the request whatever pp holds.
            this.InvokeAsync("MobVetDeviceToSQL_new", new object[] {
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
                        licPwd}, this.MobVetDeviceToSQL_newOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether with a reply, an error or a cancellation.
        /// This callback is only handed to InvokeAsync, so arg is the InvokeCompletedEventArgs the
        /// framework passes, which is why the cast below is unchecked.
        /// </summary>
        private void OnMobVetDeviceToSQL_newOperationCompleted(object arg) {
            // With no subscriber, the outcome is silently discarded, including any failure held in
            // invokeArgs.Error; nothing is thrown on this path.
            if ((this.MobVetDeviceToSQL_newCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across as they are. A handler
                // therefore has to check Error and Cancelled itself before relying on the results.
                this.MobVetDeviceToSQL_newCompleted(this, new MobVetDeviceToSQL_newCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to MobVetTemDocumentosPorProcessar. The attribute makes the request
        /// document-literal and wrapped: Utilizador, s, db, u and p become child elements of one
        /// wrapper element named after the operation. Because of IsNullable, a null string is sent
        /// as a nil element rather than left out. The reply comes back through two out parameters
        /// instead of a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetTemDocumentosPorProcessar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MobVetTemDocumentosPorProcessar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, out int MobVetTemDocumentosPorProcessarResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool MobVetTemDocumentosPorProcessarResultSpecified) {
            // Invoke blocks until the reply is read. A SOAP fault surfaces as a thrown
            // SoapException, so the out parameters below are only assigned when the call
            // succeeded.
            object[] results = this.Invoke("MobVetTemDocumentosPorProcessar", new object[] {
                        Utilizador,
                        s,
                        db,
                        u,
                        p});
            // results holds the reply values in order: index 0 is the integer result and index 1
            // is its Specified flag. The unboxing cast requires results[0] to be a boxed int.
            MobVetTemDocumentosPorProcessarResult = ((int)(results[0]));
            // If the reply omits the integer element, the flag comes back false and the integer
            // stays at its default of 0. Callers should test the flag before treating 0 as a real
            // result.
            MobVetTemDocumentosPorProcessarResultSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Calls started this way cannot be told
        /// apart by state in the Completed handler.
        /// </summary>
        public void MobVetTemDocumentosPorProcessarAsync(string Utilizador, string s, string db, string u, string p) {
            this.MobVetTemDocumentosPorProcessarAsync(Utilizador, s, db, u, p, null);
        }
        
        /// <summary>
        /// The out parameters of the blocking form are not passed here. Both values come back later
        /// inside the results array of the event args, at the same indexes 0 and 1.
        /// </summary>
        public void MobVetTemDocumentosPorProcessarAsync(string Utilizador, string s, string db, string u, string p, object userState) {
            // Same lazy creation as the other Async methods: one delegate per proxy instance,
            // created the first time this operation is started asynchronously.
            if ((this.MobVetTemDocumentosPorProcessarOperationCompleted == null)) {
                this.MobVetTemDocumentosPorProcessarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetTemDocumentosPorProcessarOperationCompleted);
            }
            // The array order Utilizador, s, db, u, p must match the blocking method's signature,
            // because InvokeAsync serializes against that method's parameter list by position.
            this.InvokeAsync("MobVetTemDocumentosPorProcessar", new object[] {
                        Utilizador,
                        s,
                        db,
                        u,
                        p}, this.MobVetTemDocumentosPorProcessarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion notice into MobVetTemDocumentosPorProcessarCompleted.
        /// The integer and its Specified flag travel together inside invokeArgs.Results, unpacked
        /// only by whatever handles the event.
        /// </summary>
        private void OnMobVetTemDocumentosPorProcessarOperationCompleted(object arg) {
            if ((this.MobVetTemDocumentosPorProcessarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobVetTemDocumentosPorProcessarCompleted(this, new MobVetTemDocumentosPorProcessarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to AWVendedor_PodeImportar that sends six nullable strings and returns the
        /// single string element of the reply. The return attribute's IsNullable means a nil reply
        /// element arrives as null, so a caller can receive null as well as an empty string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AWVendedor_PodeImportar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AWVendedor_PodeImportar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid) {
            // The user name here comes fifth, after s, db, u and p. In
            // MobVetTemDocumentosPorProcessar it comes first, so each operation's array must
            // follow its own signature, not a shared pattern.
            object[] results = this.Invoke("AWVendedor_PodeImportar", new object[] {
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        deviceid});
            // results[0] is the return element. The string cast accepts null, unlike the int
            // unboxing in MobVetTemDocumentosPorProcessar, so a missing value does not throw here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; see the other convenience overloads.
        /// </summary>
        public void AWVendedor_PodeImportarAsync(string s, string db, string u, string p, string utilizador, string deviceid) {
            this.AWVendedor_PodeImportarAsync(s, db, u, p, utilizador, deviceid, null);
        }
        
        /// <summary>
        /// Asynchronous form of AWVendedor_PodeImportar. The six strings are queued in the same
        /// order as the blocking method, and the reply string later sits at Results index 0 of the
        /// event args.
        /// </summary>
        public void AWVendedor_PodeImportarAsync(string s, string db, string u, string p, string utilizador, string deviceid, object userState) {
            if ((this.AWVendedor_PodeImportarOperationCompleted == null)) {
                this.AWVendedor_PodeImportarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAWVendedor_PodeImportarOperationCompleted);
            }
            this.InvokeAsync("AWVendedor_PodeImportar", new object[] {
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        deviceid}, this.AWVendedor_PodeImportarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AWVendedor_PodeImportarCompleted with the reply string inside Results. Nothing
        /// happens when no handler is attached.
        /// </summary>
        private void OnAWVendedor_PodeImportarOperationCompleted(object arg) {
            if ((this.AWVendedor_PodeImportarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AWVendedor_PodeImportarCompleted(this, new AWVendedor_PodeImportarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to SQLToSQLite_AWVendedor with eighteen arguments: ten nullable strings,
        /// then three integers each followed by its Specified flag, then two more strings. Each
        /// flag is marked XmlIgnore, so it is never sent itself and only decides whether its
        /// integer is written. For example, img = 1 with imgSpecified = false sends no img element,
        /// while img = 0 with imgSpecified = true sends img with value 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AWVendedor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AWVendedor([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, int img, [System.Xml.Serialization.XmlIgnoreAttribute()] bool imgSpecified, int imgSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool imgSizeSpecified, int ftSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ftSizeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string androidversion) {
            // The array must hold all eighteen values in signature order, flags included, since
            // the flags are real parameters of this method. Dropping one would misalign every
            // value after it against the parameter list.
            object[] results = this.Invoke("SQLToSQLite_AWVendedor", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        ls,
                        lu,
                        lp,
                        img,
                        imgSpecified,
                        imgSize,
                        imgSizeSpecified,
                        ftSize,
                        ftSizeSpecified,
                        appversion,
                        androidversion});
            // The only value returned is the string at index 0; this operation has no out
            // parameters.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload that forwards all eighteen arguments unchanged.
        /// </summary>
        public void SQLToSQLite_AWVendedorAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string ls, string lu, string lp, int img, bool imgSpecified, int imgSize, bool imgSizeSpecified, int ftSize, bool ftSizeSpecified, string appversion, string androidversion) {
            this.SQLToSQLite_AWVendedorAsync(i_pp, i_ser, i_db, i_l, i_p, utilizador, deviceid, ls, lu, lp, img, imgSpecified, imgSize, imgSizeSpecified, ftSize, ftSizeSpecified, appversion, androidversion, null);
        }
        
        /// <summary>
        /// Asynchronous form of SQLToSQLite_AWVendedor. The three integer/flag pairs behave here
        /// exactly as in the blocking call, so a false flag drops its integer from the request.
        /// </summary>
        public void SQLToSQLite_AWVendedorAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string ls, string lu, string lp, int img, bool imgSpecified, int imgSize, bool imgSizeSpecified, int ftSize, bool ftSizeSpecified, string appversion, string androidversion, object userState) {
            // Cached on first use like the other operation callbacks, so every asynchronous call
            // of this operation completes through OnSQLToSQLite_AWVendedorOperationCompleted.
            if ((this.SQLToSQLite_AWVendedorOperationCompleted == null)) {
                this.SQLToSQLite_AWVendedorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AWVendedorOperationCompleted);
            }
            this.InvokeAsync("SQLToSQLite_AWVendedor", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        ls,
                        lu,
                        lp,
                        img,
                        imgSpecified,
                        imgSize,
                        imgSizeSpecified,
                        ftSize,
                        ftSizeSpecified,
                        appversion,
                        androidversion}, this.SQLToSQLite_AWVendedorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the reply string, or the error or cancellation, to
        /// SQLToSQLite_AWVendedorCompleted subscribers.
        /// </summary>
        private void OnSQLToSQLite_AWVendedorOperationCompleted(object arg) {
            if ((this.SQLToSQLite_AWVendedorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SQLToSQLite_AWVendedorCompleted(this, new SQLToSQLite_AWVendedorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to SQLToSQLite_AWVendedor_Reforco with eleven nullable strings and no
        /// integers or flags. The first seven match SQLToSQLite_AWVendedor. The rest are
        /// dbvendasname, licsrv, licuid and licpwd instead of ls, lu, lp and the image and version
        /// arguments, so the two operations cannot share an argument list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AWVendedor_Reforco", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AWVendedor_Reforco([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbvendasname, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licsrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licuid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licpwd) {
            // Every value is a string, so a null in any position is sent as a nil element instead
            // of being left out.
            object[] results = this.Invoke("SQLToSQLite_AWVendedor_Reforco", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        dbvendasname,
                        licsrv,
                        licuid,
                        licpwd});
            // Returns the reply string, which may be null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SQLToSQLite_AWVendedor_ReforcoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string dbvendasname, string licsrv, string licuid, string licpwd) {
            this.SQLToSQLite_AWVendedor_ReforcoAsync(i_pp, i_ser, i_db, i_l, i_p, utilizador, deviceid, dbvendasname, licsrv, licuid, licpwd, null);
        }
        
        /// <summary>
        /// Asynchronous form of SQLToSQLite_AWVendedor_Reforco. The eleven strings are queued in
        /// the blocking method's order, and the outcome is raised through
        /// SQLToSQLite_AWVendedor_ReforcoCompleted.
        /// </summary>
        public void SQLToSQLite_AWVendedor_ReforcoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string dbvendasname, string licsrv, string licuid, string licpwd, object userState) {
            if ((this.SQLToSQLite_AWVendedor_ReforcoOperationCompleted == null)) {
                this.SQLToSQLite_AWVendedor_ReforcoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AWVendedor_ReforcoOperationCompleted);
            }
            this.InvokeAsync("SQLToSQLite_AWVendedor_Reforco", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        dbvendasname,
                        licsrv,
                        licuid,
                        licpwd}, this.SQLToSQLite_AWVendedor_ReforcoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in SQLToSQLite_AWVendedor_ReforcoCompletedEventArgs for any
        /// subscribers; otherwise the reply is discarded.
        /// </summary>
        private void OnSQLToSQLite_AWVendedor_ReforcoOperationCompleted(object arg) {
            if ((this.SQLToSQLite_AWVendedor_ReforcoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SQLToSQLite_AWVendedor_ReforcoCompleted(this, new SQLToSQLite_AWVendedor_ReforcoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to AWVendedor_DeviceToSQL with fifteen arguments: pp and ppSpecified
        /// first, then eleven nullable strings, then transferepda2sql and its flag. Passing false
        /// in either flag omits that integer from the request, so the remote side sees no value
        /// rather than 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AWVendedor_DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AWVendedor_DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, int transferepda2sql, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transferepda2sqlSpecified) {
            // pp leads the array and transferepda2sql closes it, each directly followed by its
            // flag. This mirrors the signature so that Invoke maps each value to the right
            // element.
            object[] results = this.Invoke("AWVendedor_DeviceToSQL", new object[] {
                        pp,
                        ppSpecified,
                        assembly,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador,
                        transferepda2sql,
                        transferepda2sqlSpecified});
            // The string result is the only reply value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AWVendedor_DeviceToSQLAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador, int transferepda2sql, bool transferepda2sqlSpecified) {
            this.AWVendedor_DeviceToSQLAsync(pp, ppSpecified, assembly, s, db, u, p, ls, lu, lp, did, db_filename, utilizador, transferepda2sql, transferepda2sqlSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous form of AWVendedor_DeviceToSQL, with the same fifteen values in the same
        /// order. The result comes back through AWVendedor_DeviceToSQLCompleted.
        /// </summary>
        public void AWVendedor_DeviceToSQLAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador, int transferepda2sql, bool transferepda2sqlSpecified, object userState) {
            if ((this.AWVendedor_DeviceToSQLOperationCompleted == null)) {
                this.AWVendedor_DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAWVendedor_DeviceToSQLOperationCompleted);
            }
            this.InvokeAsync("AWVendedor_DeviceToSQL", new object[] {
                        pp,
                        ppSpecified,
                        assembly,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador,
                        transferepda2sql,
                        transferepda2sqlSpecified}, this.AWVendedor_DeviceToSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands results, error, cancellation and state to AWVendedor_DeviceToSQLCompleted
        /// handlers; with none attached, the outcome is lost.
        /// </summary>
        private void OnAWVendedor_DeviceToSQLOperationCompleted(object arg) {
            if ((this.AWVendedor_DeviceToSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AWVendedor_DeviceToSQLCompleted(this, new AWVendedor_DeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SQLToSQLite_AWVendedor_Ev takes exactly the same eighteen parameters, in the same order,
        /// as SQLToSQLite_AWVendedor. Only the operation name differs, which changes the SOAP
        /// action and the wrapper element, so a call site can switch between the two without
        /// touching its arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AWVendedor_Ev", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AWVendedor_Ev([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, int img, [System.Xml.Serialization.XmlIgnoreAttribute()] bool imgSpecified, int imgSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool imgSizeSpecified, int ftSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ftSizeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string androidversion) {
            // Same array layout as SQLToSQLite_AWVendedor, with each integer followed by its
            // Specified flag.
            object[] results = this.Invoke("SQLToSQLite_AWVendedor_Ev", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        ls,
                        lu,
                        lp,
                        img,
                        imgSpecified,
                        imgSize,
                        imgSizeSpecified,
                        ftSize,
                        ftSizeSpecified,
                        appversion,
                        androidversion});
            // Returns the reply string from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SQLToSQLite_AWVendedor_EvAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string ls, string lu, string lp, int img, bool imgSpecified, int imgSize, bool imgSizeSpecified, int ftSize, bool ftSizeSpecified, string appversion, string androidversion) {
            this.SQLToSQLite_AWVendedor_EvAsync(i_pp, i_ser, i_db, i_l, i_p, utilizador, deviceid, ls, lu, lp, img, imgSpecified, imgSize, imgSizeSpecified, ftSize, ftSizeSpecified, appversion, androidversion, null);
        }
        
        /// <summary>
        /// Asynchronous form of SQLToSQLite_AWVendedor_Ev. It has its own cached delegate and
        /// Completed event, separate from SQLToSQLite_AWVendedor, so handlers for one operation
        /// never see replies of the other.
        /// </summary>
        public void SQLToSQLite_AWVendedor_EvAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string ls, string lu, string lp, int img, bool imgSpecified, int imgSize, bool imgSizeSpecified, int ftSize, bool ftSizeSpecified, string appversion, string androidversion, object userState) {
            if ((this.SQLToSQLite_AWVendedor_EvOperationCompleted == null)) {
                this.SQLToSQLite_AWVendedor_EvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AWVendedor_EvOperationCompleted);
            }
            this.InvokeAsync("SQLToSQLite_AWVendedor_Ev", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        ls,
                        lu,
                        lp,
                        img,
                        imgSpecified,
                        imgSize,
                        imgSizeSpecified,
                        ftSize,
                        ftSizeSpecified,
                        appversion,
                        androidversion}, this.SQLToSQLite_AWVendedor_EvOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SQLToSQLite_AWVendedor_EvCompleted with the framework's completion data.
        /// </summary>
        private void OnSQLToSQLite_AWVendedor_EvOperationCompleted(object arg) {
            if ((this.SQLToSQLite_AWVendedor_EvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SQLToSQLite_AWVendedor_EvCompleted(this, new SQLToSQLite_AWVendedor_EvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AWVendedor_DeviceToSQL_Ev shares its first twelve parameters with AWVendedor_DeviceToSQL
        /// but has no utilizador and no transferepda2sql. It ends instead with two booleans,
        /// shomsgcontinua and importa, each with its own Specified flag. For example, importa =
        /// false with importaSpecified = true sends an importa element holding false, while
        /// importaSpecified = false sends no importa element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AWVendedor_DeviceToSQL_Ev", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AWVendedor_DeviceToSQL_Ev(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, bool shomsgcontinua, [System.Xml.Serialization.XmlIgnoreAttribute()] bool shomsgcontinuaSpecified, bool importa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool importaSpecified) {
            // Sixteen values: the two boolean pairs close the array in the same order as the
            // signature.
            object[] results = this.Invoke("AWVendedor_DeviceToSQL_Ev", new object[] {
                        pp,
                        ppSpecified,
                        assembly,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        shomsgcontinua,
                        shomsgcontinuaSpecified,
                        importa,
                        importaSpecified});
            // Returns the reply string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AWVendedor_DeviceToSQL_EvAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, bool shomsgcontinua, bool shomsgcontinuaSpecified, bool importa, bool importaSpecified) {
            this.AWVendedor_DeviceToSQL_EvAsync(pp, ppSpecified, assembly, s, db, u, p, ls, lu, lp, did, db_filename, shomsgcontinua, shomsgcontinuaSpecified, importa, importaSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous form of AWVendedor_DeviceToSQL_Ev. The boolean flags keep the same meaning
        /// as in the blocking call.
        /// </summary>
        public void AWVendedor_DeviceToSQL_EvAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, bool shomsgcontinua, bool shomsgcontinuaSpecified, bool importa, bool importaSpecified, object userState) {
            if ((this.AWVendedor_DeviceToSQL_EvOperationCompleted == null)) {
                this.AWVendedor_DeviceToSQL_EvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAWVendedor_DeviceToSQL_EvOperationCompleted);
            }
            this.InvokeAsync("AWVendedor_DeviceToSQL_Ev", new object[] {
                        pp,
                        ppSpecified,
                        assembly,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        shomsgcontinua,
                        shomsgcontinuaSpecified,
                        importa,
                        importaSpecified}, this.AWVendedor_DeviceToSQL_EvOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome to AWVendedor_DeviceToSQL_EvCompleted subscribers, if any.
        /// </summary>
        private void OnAWVendedor_DeviceToSQL_EvOperationCompleted(object arg) {
            if ((this.AWVendedor_DeviceToSQL_EvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AWVendedor_DeviceToSQL_EvCompleted(this, new AWVendedor_DeviceToSQL_EvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AWVendedor_ServicosToSQL repeats the first thirteen parameters of
        /// AWVendedor_DeviceToSQL, utilizador included. It then ends with the nullable string
        /// ultnumobra instead of an integer and flag pair, so only pp can be left out of the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AWVendedor_ServicosToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AWVendedor_ServicosToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ultnumobra) {
            // Fourteen values in signature order; ppSpecified is the only flag.
            object[] results = this.Invoke("AWVendedor_ServicosToSQL", new object[] {
                        pp,
                        ppSpecified,
                        assembly,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador,
                        ultnumobra});
            // Returns the reply string from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AWVendedor_ServicosToSQLAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador, string ultnumobra) {
            this.AWVendedor_ServicosToSQLAsync(pp, ppSpecified, assembly, s, db, u, p, ls, lu, lp, did, db_filename, utilizador, ultnumobra, null);
        }
        
        /// <summary>
        /// Asynchronous form of AWVendedor_ServicosToSQL. Its completion is routed through its own
        /// cached delegate to AWVendedor_ServicosToSQLCompleted.
        /// </summary>
        public void AWVendedor_ServicosToSQLAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador, string ultnumobra, object userState) {
            if ((this.AWVendedor_ServicosToSQLOperationCompleted == null)) {
                this.AWVendedor_ServicosToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAWVendedor_ServicosToSQLOperationCompleted);
            }
            this.InvokeAsync("AWVendedor_ServicosToSQL", new object[] {
                        pp,
                        ppSpecified,
                        assembly,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador,
                        ultnumobra}, this.AWVendedor_ServicosToSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AWVendedor_ServicosToSQLCompleted with the framework's completion data. With no
        /// handler, the result and any error are dropped.
        /// </summary>
        private void OnAWVendedor_ServicosToSQLOperationCompleted(object arg) {
            if ((this.AWVendedor_ServicosToSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AWVendedor_ServicosToSQLCompleted(this, new AWVendedor_ServicosToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to GetHistoricoMaquina with ten nullable strings. Unlike the SQLToSQLite
        /// operations it sends no utilizador: deviceid follows i_p directly, and maq comes last
        /// after ls, lu and lp.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetHistoricoMaquina", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetHistoricoMaquina([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string maq) {
            // The array order must match the signature exactly, since every value is a string and
            // a misplaced one would not fail, only be sent under the wrong element.
            object[] results = this.Invoke("GetHistoricoMaquina", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        deviceid,
                        ls,
                        lu,
                        lp,
                        maq});
            // Returns the reply string, which may be null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetHistoricoMaquinaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string deviceid, string ls, string lu, string lp, string maq) {
            this.GetHistoricoMaquinaAsync(i_pp, i_ser, i_db, i_l, i_p, deviceid, ls, lu, lp, maq, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetHistoricoMaquina. Like the others, it creates its completion
        /// callback on first use and caches it in GetHistoricoMaquinaOperationCompleted.
        /// </summary>
        public void GetHistoricoMaquinaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string deviceid, string ls, string lu, string lp, string maq, object userState) {
            if ((this.GetHistoricoMaquinaOperationCompleted == null)) {
                this.GetHistoricoMaquinaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoricoMaquinaOperationCompleted);
            }
            // The ten strings are queued in the blocking method's order, and
            // OnGetHistoricoMaquinaOperationCompleted receives the outcome when the reply, fault
            // or cancellation arrives.
            this.InvokeAsync("GetHistoricoMaquina", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        deviceid,
                        ls,
                        lu,
                        lp,
                        maq}, this.GetHistoricoMaquinaOperationCompleted, userState);
        }
    }
}
