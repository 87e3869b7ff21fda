/*
 * Client-side SOAP proxy operations for devolution guides, event records, data synchronization and
 * SQL-to-SQLite export calls. Each operation comes as up to four members: a blocking method tagged
 * with its SOAP action that sends the arguments through Invoke and returns the first result as a
 * string; an Async overload that only forwards with a null userState; an Async overload that
 * lazily caches a completion delegate and starts InvokeAsync; and a private handler that turns the
 * raw InvokeCompletedEventArgs into the operation's typed event args. Callers either use the
 * blocking method or subscribe to the matching Completed event before calling an Async method.
 */
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : SoapHttpClientProtocol {

        /// <summary>
        /// Starts the DelLin call without blocking; the caller's thread returns at once and the
        /// outcome arrives later through the DelLinCompleted event, carrying userState back so
        /// overlapping calls can be told apart or cancelled with CancelAsync(userState).
        /// </summary>
        public void AUtil_OL_DevGuiasFor_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica, object userState) {
            // The delegate is created on first use and then reused for every later DelLin call on
            // this proxy instance, so repeated calls do not allocate a new callback each time.
            if (this.AUtil_OL_DevGuiasFor_DelLinOperationCompleted == null) {
                this.AUtil_OL_DevGuiasFor_DelLinOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_DevGuiasFor_DelLinOperationCompleted);
            }
            // InvokeAsync serializes these values by position against the parameter list of the
            // SOAP method registered under this operation name, so the order here must match that
            // signature exactly; swapping uid and pwd, for instance, would send each value in the
            // other's element.
            object[] parameters = new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, identifica };
            // The operation name string selects the method metadata used for serialization, so a
            // typo here fails at run time, not at compile time.
            this.InvokeAsync("AUtil_OL_DevGuiasFor_DelLin", parameters, this.AUtil_OL_DevGuiasFor_DelLinOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when InvokeAsync finishes, posted through the synchronization context captured when
        /// the call began, so on a UI thread the event is raised back on that thread.
        /// </summary>
        private void OnAUtil_OL_DevGuiasFor_DelLinOperationCompleted(object arg) {
            // When nobody has subscribed, the result, any error and the cancelled flag are dropped
            // with no exception.
            if (this.AUtil_OL_DevGuiasFor_DelLinCompleted != null) {
                // The infrastructure always hands this callback an InvokeCompletedEventArgs, typed
                // as object only because of the SendOrPostCallback signature.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUtil_OL_DevGuiasFor_DelLinCompleted(this, new AUtil_OL_DevGuiasFor_DelLinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped literal style wraps all parameters in one element named after the operation, in
        /// the request namespace, and sends the given string as the SOAPAction header; changing
        /// either breaks matching on the service side.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_DevGuiasFor_DelDoc", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_DevGuiasFor_DelDoc(int pp, [XmlIgnore] bool ppSpecified, [XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string sl, [XmlElement(IsNullable = true)] string ul, [XmlElement(IsNullable = true)] string pl, [XmlElement(IsNullable = true)] string utilizador, [XmlElement(IsNullable = true)] string fornece, [XmlElement(IsNullable = true)] string tipo) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or transport
            // error. Because ppSpecified is marked XmlIgnore, it follows the XmlSerializer
            // Specified convention: when it is false the pp element is left out of the request
            // entirely, so a pp of 0 with ppSpecified false sends nothing for pp.
            object[] results = this.Invoke("AUtil_OL_DevGuiasFor_DelDoc", new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, fornece, tipo });
            // The first element of the result array is the operation's return value; since the
            // return is declared nullable, an xsi:nil response comes back as null rather than an
            // empty string.
            return (string)results[0];
        }

        /// <summary>
        /// Convenience overload: with a null userState, the completed event args report UserState
        /// as null, so the handler cannot distinguish among several pending DelDoc calls.
        /// </summary>
        public void AUtil_OL_DevGuiasFor_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string fornece, string tipo) {
            this.AUtil_OL_DevGuiasFor_DelDocAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, fornece, tipo, null);
        }

        /// <summary>
        /// Same flow as the DelLin async call, but with twelve values ending in fornece and tipo;
        /// the handler for this operation is cached in its own field, so DelDoc and DelLin
        /// completions never cross.
        /// </summary>
        public void AUtil_OL_DevGuiasFor_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string fornece, string tipo, object userState) {
            if (this.AUtil_OL_DevGuiasFor_DelDocOperationCompleted == null) {
                this.AUtil_OL_DevGuiasFor_DelDocOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_DevGuiasFor_DelDocOperationCompleted);
            }
            // The positions must line up with the twelve parameters of the blocking DelDoc method;
            // ppSpecified travels in the array so the serializer can still decide whether to emit
            // pp.
            object[] parameters = new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, fornece, tipo };
            // The completion delegate passed here is the one cached just above, so the DelDoc
            // handler below is the one that raises DelDocCompleted.
            this.InvokeAsync("AUtil_OL_DevGuiasFor_DelDoc", parameters, this.AUtil_OL_DevGuiasFor_DelDocOperationCompleted, userState);
        }

        /// <summary>
        /// Translates the generic completion into DelDocCompletedEventArgs, forwarding results,
        /// error, cancelled flag and user state unchanged.
        /// </summary>
        private void OnAUtil_OL_DevGuiasFor_DelDocOperationCompleted(object arg) {
            // A null event means no listener; the call still ran on the server even though its
            // answer is discarded here.
            if (this.AUtil_OL_DevGuiasFor_DelDocCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUtil_OL_DevGuiasFor_DelDocCompleted(this, new AUtil_OL_DevGuiasFor_DelDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other operations here, Editar takes no pp value, so every argument is a
        /// string and none needs a Specified companion; a null string is sent as an explicit nil
        /// element rather than omitted.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_DevGuiasFor_Editar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_DevGuiasFor_Editar([XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string tipo, [XmlElement(IsNullable = true)] string fornece, [XmlElement(IsNullable = true)] string utilizador) {
            // The argument order here is sqlServer, dbName, uid, pwd, tipo, fornece, utilizador,
            // which differs from DelDoc where fornece comes before tipo, so callers reusing values
            // between the two must not copy the order.
            object[] results = this.Invoke("AUtil_OL_DevGuiasFor_Editar", new object[] { sqlServer, dbName, uid, pwd, tipo, fornece, utilizador });
            // Returns null when the service answers with a nil element, so callers should test for
            // null before using the string.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with a null userState, leaving cancellation of a specific Editar call
        /// impossible through CancelAsync.
        /// </summary>
        public void AUtil_OL_DevGuiasFor_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string fornece, string utilizador) {
            this.AUtil_OL_DevGuiasFor_EditarAsync(sqlServer, dbName, uid, pwd, tipo, fornece, utilizador, null);
        }

        /// <summary>
        /// Starts Editar asynchronously; the seven strings are packed in the same order as the
        /// blocking method so the shared serializer metadata maps them correctly.
        /// </summary>
        public void AUtil_OL_DevGuiasFor_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string fornece, string utilizador, object userState) {
            // Lazily creates the Editar completion delegate once per proxy instance and keeps it
            // for later calls.
            if (this.AUtil_OL_DevGuiasFor_EditarOperationCompleted == null) {
                this.AUtil_OL_DevGuiasFor_EditarOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_DevGuiasFor_EditarOperationCompleted);
            }
            object[] parameters = new object[] { sqlServer, dbName, uid, pwd, tipo, fornece, utilizador };
            // Errors do not throw here; a failed call is reported through the Error property of
            // the completed event args instead.
            this.InvokeAsync("AUtil_OL_DevGuiasFor_Editar", parameters, this.AUtil_OL_DevGuiasFor_EditarOperationCompleted, userState);
        }

        /// <summary>
        /// Raises EditarCompleted with the typed args built from the raw completion data.
        /// </summary>
        private void OnAUtil_OL_DevGuiasFor_EditarOperationCompleted(object arg) {
            if (this.AUtil_OL_DevGuiasFor_EditarCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUtil_OL_DevGuiasFor_EditarCompleted(this, new AUtil_OL_DevGuiasFor_EditarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends lastDateSync, listaArm and deviceID as plain strings, so any date or list
        /// formatting is entirely the caller's job; this proxy passes them through untouched.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_SincronizaDadosPro", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_SincronizaDadosPro(int pp, [XmlIgnore] bool ppSpecified, [XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string lastDateSync, [XmlElement(IsNullable = true)] string listaArm, [XmlElement(IsNullable = true)] string deviceID) {
            // With ppSpecified false the pp element is omitted, while lastDateSync set to null
            // still produces an element marked nil because of IsNullable.
            object[] results = this.Invoke("AUtil_SincronizaDadosPro", new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, lastDateSync, listaArm, deviceID });
            return (string)results[0];
        }

        /// <summary>
        /// Forwards the nine values plus a null userState to the full async overload.
        /// </summary>
        public void AUtil_SincronizaDadosProAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string lastDateSync, string listaArm, string deviceID) {
            this.AUtil_SincronizaDadosProAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, lastDateSync, listaArm, deviceID, null);
        }

        /// <summary>
        /// Starts SincronizaDadosPro without blocking; the synchronized data comes back only
        /// through SincronizaDadosProCompleted.
        /// </summary>
        public void AUtil_SincronizaDadosProAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string lastDateSync, string listaArm, string deviceID, object userState) {
            if (this.AUtil_SincronizaDadosProOperationCompleted == null) {
                this.AUtil_SincronizaDadosProOperationCompleted = new SendOrPostCallback(this.OnAUtil_SincronizaDadosProOperationCompleted);
            }
            // Nine entries in the same order as the blocking method: pp, its flag, the four
            // connection strings, then lastDateSync, listaArm and deviceID.
            object[] parameters = new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, lastDateSync, listaArm, deviceID };
            this.InvokeAsync("AUtil_SincronizaDadosPro", parameters, this.AUtil_SincronizaDadosProOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion in SincronizaDadosProCompletedEventArgs before raising the event,
        /// only when a handler is attached.
        /// </summary>
        private void OnAUtil_SincronizaDadosProOperationCompleted(object arg) {
            if (this.AUtil_SincronizaDadosProCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUtil_SincronizaDadosProCompleted(this, new AUtil_SincronizaDadosProCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The widest event operation here: four value-type inputs (pp, numRegisto, tempoprevisto
        /// and checkcolisoes) each have an XmlIgnore Specified flag, and all dates and times are
        /// passed as strings in whatever format the caller builds.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUTIL_GravaEvento", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUTIL_GravaEvento(int pp, [XmlIgnore] bool ppSpecified, [XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string utilizador, int numRegisto, [XmlIgnore] bool numRegistoSpecified, [XmlElement(IsNullable = true)] string assunto, [XmlElement(IsNullable = true)] string descricao, [XmlElement(IsNullable = true)] string cliente, [XmlElement(IsNullable = true)] string fornece, [XmlElement(IsNullable = true)] string produto, [XmlElement(IsNullable = true)] string obra, [XmlElement(IsNullable = true)] string dataregisto, [XmlElement(IsNullable = true)] string dataevento, [XmlElement(IsNullable = true)] string horaevento, [XmlElement(IsNullable = true)] string dataaviso, [XmlElement(IsNullable = true)] string horaaviso, [XmlElement(IsNullable = true)] string inibirmensagensaviso, [XmlElement(IsNullable = true)] string eventoexecutado, [XmlElement(IsNullable = true)] string obsexecucao, [XmlElement(IsNullable = true)] string listautilaviso, decimal tempoprevisto, [XmlIgnore] bool tempoprevistoSpecified, bool checkcolisoes, [XmlIgnore] bool checkcolisoesSpecified) {
            // The array holds 28 values in signature order. Each flag gates its own value:
            // numRegistoSpecified false drops numRegisto, and checkcolisoes true with
            // checkcolisoesSpecified false sends no checkcolisoes element at all, so the true is
            // never seen by the service.
            object[] results = this.Invoke("AUTIL_GravaEvento", new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, utilizador, numRegisto, numRegistoSpecified, assunto, descricao, cliente, fornece, produto, obra, dataregisto, dataevento, horaevento, dataaviso, horaaviso, inibirmensagensaviso, eventoexecutado, obsexecucao, listautilaviso, tempoprevisto, tempoprevistoSpecified, checkcolisoes, checkcolisoesSpecified });
            // The returned string is cast directly; a non-string first result would throw
            // InvalidCastException here.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards all 28 values with a null userState; any reordering between this list and the
        /// full overload would silently shift values into wrong elements.
        /// </summary>
        public void AUTIL_GravaEventoAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string utilizador, int numRegisto, bool numRegistoSpecified, string assunto, string descricao, string cliente, string fornece, string produto, string obra, string dataregisto, string dataevento, string horaevento, string dataaviso, string horaaviso, string inibirmensagensaviso, string eventoexecutado, string obsexecucao, string listautilaviso, decimal tempoprevisto, bool tempoprevistoSpecified, bool checkcolisoes, bool checkcolisoesSpecified) {
            this.AUTIL_GravaEventoAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, utilizador, numRegisto, numRegistoSpecified, assunto, descricao, cliente, fornece, produto, obra, dataregisto, dataevento, horaevento, dataaviso, horaaviso, inibirmensagensaviso, eventoexecutado, obsexecucao, listautilaviso, tempoprevisto, tempoprevistoSpecified, checkcolisoes, checkcolisoesSpecified, null);
        }

        /// <summary>
        /// Starts GravaEvento asynchronously with the same 28 inputs plus userState.
        /// </summary>
        public void AUTIL_GravaEventoAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string utilizador, int numRegisto, bool numRegistoSpecified, string assunto, string descricao, string cliente, string fornece, string produto, string obra, string dataregisto, string dataevento, string horaevento, string dataaviso, string horaaviso, string inibirmensagensaviso, string eventoexecutado, string obsexecucao, string listautilaviso, decimal tempoprevisto, bool tempoprevistoSpecified, bool checkcolisoes, bool checkcolisoesSpecified, object userState) {
            if (this.AUTIL_GravaEventoOperationCompleted == null) {
                this.AUTIL_GravaEventoOperationCompleted = new SendOrPostCallback(this.OnAUTIL_GravaEventoOperationCompleted);
            }
            // Same positional rule as the blocking call: the decimal tempoprevisto sits at index
            // 24 and its flag at index 25, matching the parameter list.
            object[] parameters = new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, utilizador, numRegisto, numRegistoSpecified, assunto, descricao, cliente, fornece, produto, obra, dataregisto, dataevento, horaevento, dataaviso, horaaviso, inibirmensagensaviso, eventoexecutado, obsexecucao, listautilaviso, tempoprevisto, tempoprevistoSpecified, checkcolisoes, checkcolisoesSpecified };
            // The operation name must equal the one used in the blocking method, because that is
            // how the serializer metadata is found.
            this.InvokeAsync("AUTIL_GravaEvento", parameters, this.AUTIL_GravaEventoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GravaEventoCompleted with results, error, cancelled flag and user state from the
        /// finished call.
        /// </summary>
        private void OnAUTIL_GravaEventoOperationCompleted(object arg) {
            if (this.AUTIL_GravaEventoCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUTIL_GravaEventoCompleted(this, new AUTIL_GravaEventoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Needs only the connection values, utilizador and numRegisto; with numRegistoSpecified
        /// false, the request carries no numRegisto element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUTIL_DeleteEvento", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUTIL_DeleteEvento(int pp, [XmlIgnore] bool ppSpecified, [XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string utilizador, int numRegisto, [XmlIgnore] bool numRegistoSpecified) {
            // Nine values in signature order; the call blocks until the service replies or the
            // transport fails.
            object[] results = this.Invoke("AUTIL_DeleteEvento", new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, utilizador, numRegisto, numRegistoSpecified });
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with a null userState to the full async overload.
        /// </summary>
        public void AUTIL_DeleteEventoAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string utilizador, int numRegisto, bool numRegistoSpecified) {
            this.AUTIL_DeleteEventoAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, utilizador, numRegisto, numRegistoSpecified, null);
        }

        /// <summary>
        /// Starts DeleteEvento without blocking and reports through DeleteEventoCompleted.
        /// </summary>
        public void AUTIL_DeleteEventoAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string utilizador, int numRegisto, bool numRegistoSpecified, object userState) {
            // Caches the DeleteEvento delegate on first use so later calls reuse it.
            if (this.AUTIL_DeleteEventoOperationCompleted == null) {
                this.AUTIL_DeleteEventoOperationCompleted = new SendOrPostCallback(this.OnAUTIL_DeleteEventoOperationCompleted);
            }
            object[] parameters = new object[] { pp, ppSpecified, sqlServer, dbName, uid, pwd, utilizador, numRegisto, numRegistoSpecified };
            this.InvokeAsync("AUTIL_DeleteEvento", parameters, this.AUTIL_DeleteEventoOperationCompleted, userState);
        }

        /// <summary>
        /// Builds DeleteEventoCompletedEventArgs from the raw completion and raises the event if
        /// anyone listens.
        /// </summary>
        private void OnAUTIL_DeleteEventoOperationCompleted(object arg) {
            if (this.AUTIL_DeleteEventoCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUTIL_DeleteEventoCompleted(this, new AUTIL_DeleteEventoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The parameters here are spelled sqlserver and dbname in lower case; with no ElementName
        /// given, XmlElement uses the parameter name as the element name, so renaming a parameter
        /// changes what is sent.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUTIL_CheckEventos", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUTIL_CheckEventos(int pp, [XmlIgnore] bool ppSpecified, [XmlElement(IsNullable = true)] string sqlserver, [XmlElement(IsNullable = true)] string dbname, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string utilaviso, [XmlElement(IsNullable = true)] string lastdatacheck) {
            // lastdatacheck is a string passed through unchanged; with ppSpecified false, pp is
            // omitted.
            object[] results = this.Invoke("AUTIL_CheckEventos", new object[] { pp, ppSpecified, sqlserver, dbname, uid, pwd, utilaviso, lastdatacheck });
            return (string)results[0];
        }

        /// <summary>
        /// Forwards the eight values with a null userState.
        /// </summary>
        public void AUTIL_CheckEventosAsync(int pp, bool ppSpecified, string sqlserver, string dbname, string uid, string pwd, string utilaviso, string lastdatacheck) {
            this.AUTIL_CheckEventosAsync(pp, ppSpecified, sqlserver, dbname, uid, pwd, utilaviso, lastdatacheck, null);
        }

        /// <summary>
        /// Starts CheckEventos without blocking, keeping the same argument order as the blocking
        /// method.
        /// </summary>
        public void AUTIL_CheckEventosAsync(int pp, bool ppSpecified, string sqlserver, string dbname, string uid, string pwd, string utilaviso, string lastdatacheck, object userState) {
            if (this.AUTIL_CheckEventosOperationCompleted == null) {
                this.AUTIL_CheckEventosOperationCompleted = new SendOrPostCallback(this.OnAUTIL_CheckEventosOperationCompleted);
            }
            object[] parameters = new object[] { pp, ppSpecified, sqlserver, dbname, uid, pwd, utilaviso, lastdatacheck };
            this.InvokeAsync("AUTIL_CheckEventos", parameters, this.AUTIL_CheckEventosOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CheckEventosCompleted only when a handler is attached; otherwise the reply is
        /// discarded.
        /// </summary>
        private void OnAUTIL_CheckEventosOperationCompleted(object arg) {
            if (this.AUTIL_CheckEventosCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUTIL_CheckEventosCompleted(this, new AUTIL_CheckEventosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Here the first argument i_pp is a string, not an int, so it needs no Specified flag; the
        /// eight int inputs UC, UT, UI, UFF, UFC, UOB, IMG and UET each carry their own flag, and
        /// only those with the flag set are serialized.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/SQLToSQLite_VAUtil", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string SQLToSQLite_VAUtil([XmlElement(IsNullable = true)] string i_pp, [XmlElement(IsNullable = true)] string i_ser, [XmlElement(IsNullable = true)] string i_db, [XmlElement(IsNullable = true)] string i_l, [XmlElement(IsNullable = true)] string i_p, int UC, [XmlIgnore] bool UCSpecified, int UT, [XmlIgnore] bool UTSpecified, int UI, [XmlIgnore] bool UISpecified, int UFF, [XmlIgnore] bool UFFSpecified, int UFC, [XmlIgnore] bool UFCSpecified, int UOB, [XmlIgnore] bool UOBSpecified, int IMG, [XmlIgnore] bool IMGSpecified, [XmlElement(IsNullable = true)] string listalocalizacoes, int UET, [XmlIgnore] bool UETSpecified, [XmlElement(IsNullable = true)] string appversion, [XmlElement(IsNullable = true)] string androidversion, [XmlElement(IsNullable = true)] string ls, [XmlElement(IsNullable = true)] string ll, [XmlElement(IsNullable = true)] string lp, [XmlElement(IsNullable = true)] string vendedor, [XmlElement(IsNullable = true)] string did) {
            // The array holds 29 values; each int is directly followed by its flag, for example UC
            // at index 5 and UCSpecified at index 6.
            object[] results = this.Invoke("SQLToSQLite_VAUtil", new object[] { i_pp, i_ser, i_db, i_l, i_p, UC, UCSpecified, UT, UTSpecified, UI, UISpecified, UFF, UFFSpecified, UFC, UFCSpecified, UOB, UOBSpecified, IMG, IMGSpecified, listalocalizacoes, UET, UETSpecified, appversion, androidversion, ls, ll, lp, vendedor, did });
            // The first result is cast to string; a nil reply yields null.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards all 29 values with a null userState to the full async overload.
        /// </summary>
        public void SQLToSQLite_VAUtilAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, int UC, bool UCSpecified, int UT, bool UTSpecified, int UI, bool UISpecified, int UFF, bool UFFSpecified, int UFC, bool UFCSpecified, int UOB, bool UOBSpecified, int IMG, bool IMGSpecified, string listalocalizacoes, int UET, bool UETSpecified, string appversion, string androidversion, string ls, string ll, string lp, string vendedor, string did) {
            this.SQLToSQLite_VAUtilAsync(i_pp, i_ser, i_db, i_l, i_p, UC, UCSpecified, UT, UTSpecified, UI, UISpecified, UFF, UFFSpecified, UFC, UFCSpecified, UOB, UOBSpecified, IMG, IMGSpecified, listalocalizacoes, UET, UETSpecified, appversion, androidversion, ls, ll, lp, vendedor, did, null);
        }

        /// <summary>
        /// Starts SQLToSQLite_VAUtil asynchronously; the result string arrives in
        /// SQLToSQLite_VAUtilCompleted.
        /// </summary>
        public void SQLToSQLite_VAUtilAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, int UC, bool UCSpecified, int UT, bool UTSpecified, int UI, bool UISpecified, int UFF, bool UFFSpecified, int UFC, bool UFCSpecified, int UOB, bool UOBSpecified, int IMG, bool IMGSpecified, string listalocalizacoes, int UET, bool UETSpecified, string appversion, string androidversion, string ls, string ll, string lp, string vendedor, string did, object userState) {
            if (this.SQLToSQLite_VAUtilOperationCompleted == null) {
                this.SQLToSQLite_VAUtilOperationCompleted = new SendOrPostCallback(this.OnSQLToSQLite_VAUtilOperationCompleted);
            }
            // Must match the blocking method's parameter order exactly, since InvokeAsync
            // serializes by position.
            object[] parameters = new object[] { i_pp, i_ser, i_db, i_l, i_p, UC, UCSpecified, UT, UTSpecified, UI, UISpecified, UFF, UFFSpecified, UFC, UFCSpecified, UOB, UOBSpecified, IMG, IMGSpecified, listalocalizacoes, UET, UETSpecified, appversion, androidversion, ls, ll, lp, vendedor, did };
            this.InvokeAsync("SQLToSQLite_VAUtil", parameters, this.SQLToSQLite_VAUtilOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the completion into SQLToSQLite_VAUtilCompletedEventArgs and raises the event.
        /// </summary>
        private void OnSQLToSQLite_VAUtilOperationCompleted(object arg) {
            if (this.SQLToSQLite_VAUtilCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SQLToSQLite_VAUtilCompleted(this, new SQLToSQLite_VAUtilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the five identifying and connection strings; every one of them is nullable,
        /// so null is sent as a nil element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/SQLToSQLite_VAUtilTempTransf", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string SQLToSQLite_VAUtilTempTransf([XmlElement(IsNullable = true)] string i_pp, [XmlElement(IsNullable = true)] string i_ser, [XmlElement(IsNullable = true)] string i_db, [XmlElement(IsNullable = true)] string i_l, [XmlElement(IsNullable = true)] string i_p) {
            // Blocks until the reply arrives; faults surface as exceptions from Invoke.
            object[] results = this.Invoke("SQLToSQLite_VAUtilTempTransf", new object[] { i_pp, i_ser, i_db, i_l, i_p });
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SQLToSQLite_VAUtilTempTransfAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p) {
            this.SQLToSQLite_VAUtilTempTransfAsync(i_pp, i_ser, i_db, i_l, i_p, null);
        }

        /// <summary>
        /// Starts SQLToSQLite_VAUtilTempTransf without blocking and reports through its own
        /// Completed event.
        /// </summary>
        public void SQLToSQLite_VAUtilTempTransfAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // Creates the TempTransf completion delegate once and reuses it for every later call
            // on this instance.
            if (this.SQLToSQLite_VAUtilTempTransfOperationCompleted == null) {
                this.SQLToSQLite_VAUtilTempTransfOperationCompleted = new SendOrPostCallback(this.OnSQLToSQLite_VAUtilTempTransfOperationCompleted);
            }
            object[] parameters = new object[] { i_pp, i_ser, i_db, i_l, i_p };
            this.InvokeAsync("SQLToSQLite_VAUtilTempTransf", parameters, this.SQLToSQLite_VAUtilTempTransfOperationCompleted, userState);
        }

        /// <summary>
        /// Raises SQLToSQLite_VAUtilTempTransfCompleted with the typed args, or does nothing if no
        /// handler is attached.
        /// </summary>
        private void OnSQLToSQLite_VAUtilTempTransfOperationCompleted(object arg) {
            if (this.SQLToSQLite_VAUtilTempTransfCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SQLToSQLite_VAUtilTempTransfCompleted(this, new SQLToSQLite_VAUtilTempTransfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
