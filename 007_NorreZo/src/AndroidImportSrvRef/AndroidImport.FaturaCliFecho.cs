/*
 * Client-side proxy operations for four SOAP calls on the AndroidImport service, each offered
 * three ways: a blocking method, two asynchronous starters (with and without a caller state
 * object), and a private callback that raises a completion event. The blocking method packs its
 * arguments, in declared order, into an object array and hands it with the operation name to the
 * inherited Invoke. Invoke serializes a wrapped, literal document request and returns the response
 * values, where element zero is the operation's string result. The asynchronous starters pass the
 * same array to InvokeAsync together with a SendOrPostCallback, created on first use and kept in a
 * per-operation member, which later turns the framework's InvokeCompletedEventArgs into an
 * operation-specific event argument. All four operations return plain strings, so any structure
 * inside a reply is left to the caller to parse.
 */
namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Blocking call for the FechoDoc operation. The attribute makes the request a single
        /// wrapper element named after the operation in the request namespace, with one child
        /// element per parameter, and Literal use means no SOAP encoding types are written.
        /// IsNullable on every string parameter means a null argument is sent as an empty element
        /// marked xsi:nil rather than left out. The int condpag travels with a companion
        /// condpagSpecified flag that XmlIgnore keeps off the wire. By the XmlSerializer Specified
        /// convention, that flag decides whether a condpag element is written at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_FechoDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_FechoDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pagacomo, int condpag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool condpagSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cae, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contribuinte, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string defere, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nome, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string morada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string local, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codpostal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rgpd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sujeitopassivo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_inicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string hora_inicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_fim, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string hora_fim, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_recepcao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_entrega, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descfinalperc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descfinalval, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string totaldocumento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string entregou, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string troco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obsextrato, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obsgeral, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_armazemdescricao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_codpostal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_rua, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_policia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_morada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_localidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_distrito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_pais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_expedicao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_matricula, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_armazemdescricao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_codpostal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_rua, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_policia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_morada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_localidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_distrito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_pais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_entregaID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo_FS_Venda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo_FS_Recibo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codigo_morada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo_desconto_final, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string conta_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pagacomo_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string aordem_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string emissao_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obsgerais_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string textolivre1_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string textolivre2_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string textolivre3_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string textolivre4_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string textolivre5_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia1_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia2_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia3_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia4_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia5_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string refnumeroencomenda_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string refnumerofactura_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string departamento_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numeroavisoexpedicao_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codigolocalentrega_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codigopais_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string formapagamento_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipodesconto_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipopercentagem_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cargalocal_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cargadata_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descargalocal_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descargadata_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codigofornecedor_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ean_facturar_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string atribs_autofac, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string valeid) {
            // The operation name passed here is how the inherited protocol finds this method's
            // SOAP metadata, so it must match the name in the attribute above. The array must list
            // arguments in exactly the order of the parameter list. Almost all of them are
            // strings, so a swapped pair still compiles and silently lands in the wrong XML
            // element. condpagSpecified stays in the array because the serializer reads it to
            // choose whether condpag is emitted. For example, condpag 0 with condpagSpecified
            // false sends no condpag element, while condpagSpecified true sends condpag with the
            // value 0.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_FechoDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        lic_s,
                        lic_u,
                        lic_p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        data,
                        numero,
                        pagacomo,
                        condpag,
                        condpagSpecified,
                        cae,
                        contribuinte,
                        cliente,
                        defere,
                        nome,
                        morada,
                        local,
                        codpostal,
                        pais,
                        rgpd,
                        sujeitopassivo,
                        data_inicio,
                        hora_inicio,
                        data_fim,
                        hora_fim,
                        data_recepcao,
                        data_entrega,
                        descfinalperc,
                        descfinalval,
                        totaldocumento,
                        entregou,
                        troco,
                        obsextrato,
                        obsgeral,
                        carga_armazem,
                        carga_armazemdescricao,
                        carga_localizacao,
                        carga_codpostal,
                        carga_rua,
                        carga_policia,
                        carga_morada,
                        carga_localidade,
                        carga_distrito,
                        carga_pais,
                        carga_expedicao,
                        carga_matricula,
                        descarga_armazem,
                        descarga_armazemdescricao,
                        descarga_localizacao,
                        descarga_codpostal,
                        descarga_rua,
                        descarga_policia,
                        descarga_morada,
                        descarga_localidade,
                        descarga_distrito,
                        descarga_pais,
                        descarga_entregaID,
                        tipo_FS_Venda,
                        tipo_FS_Recibo,
                        chave_motivo_ise_1,
                        chave_motivo_ise_2,
                        chave_motivo_ise_3,
                        chave_motivo_ise_4,
                        chave_motivo_ise_5,
                        chave_motivo_ise_6,
                        codigo_morada,
                        tipo_desconto_final,
                        banco,
                        conta_banco,
                        tipo_banco,
                        pagacomo_banco,
                        aordem_banco,
                        emissao_banco,
                        obsgerais_banco,
                        textolivre1_edi,
                        textolivre2_edi,
                        textolivre3_edi,
                        textolivre4_edi,
                        textolivre5_edi,
                        referencia1_edi,
                        referencia2_edi,
                        referencia3_edi,
                        referencia4_edi,
                        referencia5_edi,
                        refnumeroencomenda_edi,
                        refnumerofactura_edi,
                        departamento_edi,
                        numeroavisoexpedicao_edi,
                        codigolocalentrega_edi,
                        codigopais_edi,
                        formapagamento_edi,
                        tipodesconto_edi,
                        tipopercentagem_edi,
                        cargalocal_edi,
                        cargadata_edi,
                        descargalocal_edi,
                        descargadata_edi,
                        codigofornecedor_edi,
                        ean_facturar_edi,
                        atribs_autofac,
                        valeid});
            // Invoke returns the response's output values with the return value first, so index
            // zero holds the operation's string. A nil return element deserializes to null here,
            // because the return attribute is nullable. A SOAP fault or transport failure is
            // raised as an exception inside Invoke, so this line is reached only when a response
            // message was read.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null user state. The completion event then reports
        /// null as its UserState, so a caller that starts several overlapping FechoDoc calls on one
        /// proxy cannot tell their results apart by state.
        /// </summary>
        public void WeFatLine_FaturaCli1_FechoDocAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string tipo, string data, string numero, string pagacomo, int condpag, bool condpagSpecified, string cae, string contribuinte, string cliente, string defere, string nome, string morada, string local, string codpostal, string pais, string rgpd, string sujeitopassivo, string data_inicio, string hora_inicio, string data_fim, string hora_fim, string data_recepcao, string data_entrega, string descfinalperc, string descfinalval, string totaldocumento, string entregou, string troco, string obsextrato, string obsgeral, string carga_armazem, string carga_armazemdescricao, string carga_localizacao, string carga_codpostal, string carga_rua, string carga_policia, string carga_morada, string carga_localidade, string carga_distrito, string carga_pais, string carga_expedicao, string carga_matricula, string descarga_armazem, string descarga_armazemdescricao, string descarga_localizacao, string descarga_codpostal, string descarga_rua, string descarga_policia, string descarga_morada, string descarga_localidade, string descarga_distrito, string descarga_pais, string descarga_entregaID, string tipo_FS_Venda, string tipo_FS_Recibo, string chave_motivo_ise_1, string chave_motivo_ise_2, string chave_motivo_ise_3, string chave_motivo_ise_4, string chave_motivo_ise_5, string chave_motivo_ise_6, string codigo_morada, string tipo_desconto_final, string banco, string conta_banco, string tipo_banco, string pagacomo_banco, string aordem_banco, string emissao_banco, string obsgerais_banco, string textolivre1_edi, string textolivre2_edi, string textolivre3_edi, string textolivre4_edi, string textolivre5_edi, string referencia1_edi, string referencia2_edi, string referencia3_edi, string referencia4_edi, string referencia5_edi, string refnumeroencomenda_edi, string refnumerofactura_edi, string departamento_edi, string numeroavisoexpedicao_edi, string codigolocalentrega_edi, string codigopais_edi, string formapagamento_edi, string tipodesconto_edi, string tipopercentagem_edi, string cargalocal_edi, string cargadata_edi, string descargalocal_edi, string descargadata_edi, string codigofornecedor_edi, string ean_facturar_edi, string atribs_autofac, string valeid) {
            // Forwards every argument unchanged, in the same order, so this overload and the one
            // below always send identical requests. The only difference is the null state in the
            // last position.
            this.WeFatLine_FaturaCli1_FechoDocAsync(pp, s, db, u, p, lic_s, lic_u, lic_p, db3_prefix, utilizador, tipo, data, numero, pagacomo, condpag, condpagSpecified, cae, contribuinte, cliente, defere, nome, morada, local, codpostal, pais, rgpd, sujeitopassivo, data_inicio, hora_inicio, data_fim, hora_fim, data_recepcao, data_entrega, descfinalperc, descfinalval, totaldocumento, entregou, troco, obsextrato, obsgeral, carga_armazem, carga_armazemdescricao, carga_localizacao, carga_codpostal, carga_rua, carga_policia, carga_morada, carga_localidade, carga_distrito, carga_pais, carga_expedicao, carga_matricula, descarga_armazem, descarga_armazemdescricao, descarga_localizacao, descarga_codpostal, descarga_rua, descarga_policia, descarga_morada, descarga_localidade, descarga_distrito, descarga_pais, descarga_entregaID, tipo_FS_Venda, tipo_FS_Recibo, chave_motivo_ise_1, chave_motivo_ise_2, chave_motivo_ise_3, chave_motivo_ise_4, chave_motivo_ise_5, chave_motivo_ise_6, codigo_morada, tipo_desconto_final, banco, conta_banco, tipo_banco, pagacomo_banco, aordem_banco, emissao_banco, obsgerais_banco, textolivre1_edi, textolivre2_edi, textolivre3_edi, textolivre4_edi, textolivre5_edi, referencia1_edi, referencia2_edi, referencia3_edi, referencia4_edi, referencia5_edi, refnumeroencomenda_edi, refnumerofactura_edi, departamento_edi, numeroavisoexpedicao_edi, codigolocalentrega_edi, codigopais_edi, formapagamento_edi, tipodesconto_edi, tipopercentagem_edi, cargalocal_edi, cargadata_edi, descargalocal_edi, descargadata_edi, codigofornecedor_edi, ean_facturar_edi, atribs_autofac, valeid, null);
        }

        /// <summary>
        /// Starts FechoDoc without blocking. The method returns as soon as the request is queued,
        /// and the outcome arrives later through the callback set up below. userState is handed
        /// back untouched in the completion event, so callers can pass any object to match a result
        /// to the call that produced it. This overload carries no serialization attributes of its
        /// own. The request is shaped by the metadata of the blocking method that shares the
        /// operation name.
        /// </summary>
        public void WeFatLine_FaturaCli1_FechoDocAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string tipo, string data, string numero, string pagacomo, int condpag, bool condpagSpecified, string cae, string contribuinte, string cliente, string defere, string nome, string morada, string local, string codpostal, string pais, string rgpd, string sujeitopassivo, string data_inicio, string hora_inicio, string data_fim, string hora_fim, string data_recepcao, string data_entrega, string descfinalperc, string descfinalval, string totaldocumento, string entregou, string troco, string obsextrato, string obsgeral, string carga_armazem, string carga_armazemdescricao, string carga_localizacao, string carga_codpostal, string carga_rua, string carga_policia, string carga_morada, string carga_localidade, string carga_distrito, string carga_pais, string carga_expedicao, string carga_matricula, string descarga_armazem, string descarga_armazemdescricao, string descarga_localizacao, string descarga_codpostal, string descarga_rua, string descarga_policia, string descarga_morada, string descarga_localidade, string descarga_distrito, string descarga_pais, string descarga_entregaID, string tipo_FS_Venda, string tipo_FS_Recibo, string chave_motivo_ise_1, string chave_motivo_ise_2, string chave_motivo_ise_3, string chave_motivo_ise_4, string chave_motivo_ise_5, string chave_motivo_ise_6, string codigo_morada, string tipo_desconto_final, string banco, string conta_banco, string tipo_banco, string pagacomo_banco, string aordem_banco, string emissao_banco, string obsgerais_banco, string textolivre1_edi, string textolivre2_edi, string textolivre3_edi, string textolivre4_edi, string textolivre5_edi, string referencia1_edi, string referencia2_edi, string referencia3_edi, string referencia4_edi, string referencia5_edi, string refnumeroencomenda_edi, string refnumerofactura_edi, string departamento_edi, string numeroavisoexpedicao_edi, string codigolocalentrega_edi, string codigopais_edi, string formapagamento_edi, string tipodesconto_edi, string tipopercentagem_edi, string cargalocal_edi, string cargadata_edi, string descargalocal_edi, string descargadata_edi, string codigofornecedor_edi, string ean_facturar_edi, string atribs_autofac, string valeid, object userState) {
            // The callback delegate is built only on the first asynchronous call and kept in this
            // member. Every later FechoDoc call reuses the same delegate instead of allocating a
            // new one.
            if ((this.WeFatLine_FaturaCli1_FechoDocOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_FechoDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_FechoDocOperationCompleted);
            }
            // InvokeAsync receives the same argument array as the blocking path, including
            // condpagSpecified, so both paths produce the same XML for the same inputs. Once the
            // exchange ends, whether by success, error or cancellation, the framework posts the
            // stored callback with an InvokeCompletedEventArgs that carries this userState.
            this.InvokeAsync("WeFatLine_FaturaCli1_FechoDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        lic_s,
                        lic_u,
                        lic_p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        data,
                        numero,
                        pagacomo,
                        condpag,
                        condpagSpecified,
                        cae,
                        contribuinte,
                        cliente,
                        defere,
                        nome,
                        morada,
                        local,
                        codpostal,
                        pais,
                        rgpd,
                        sujeitopassivo,
                        data_inicio,
                        hora_inicio,
                        data_fim,
                        hora_fim,
                        data_recepcao,
                        data_entrega,
                        descfinalperc,
                        descfinalval,
                        totaldocumento,
                        entregou,
                        troco,
                        obsextrato,
                        obsgeral,
                        carga_armazem,
                        carga_armazemdescricao,
                        carga_localizacao,
                        carga_codpostal,
                        carga_rua,
                        carga_policia,
                        carga_morada,
                        carga_localidade,
                        carga_distrito,
                        carga_pais,
                        carga_expedicao,
                        carga_matricula,
                        descarga_armazem,
                        descarga_armazemdescricao,
                        descarga_localizacao,
                        descarga_codpostal,
                        descarga_rua,
                        descarga_policia,
                        descarga_morada,
                        descarga_localidade,
                        descarga_distrito,
                        descarga_pais,
                        descarga_entregaID,
                        tipo_FS_Venda,
                        tipo_FS_Recibo,
                        chave_motivo_ise_1,
                        chave_motivo_ise_2,
                        chave_motivo_ise_3,
                        chave_motivo_ise_4,
                        chave_motivo_ise_5,
                        chave_motivo_ise_6,
                        codigo_morada,
                        tipo_desconto_final,
                        banco,
                        conta_banco,
                        tipo_banco,
                        pagacomo_banco,
                        aordem_banco,
                        emissao_banco,
                        obsgerais_banco,
                        textolivre1_edi,
                        textolivre2_edi,
                        textolivre3_edi,
                        textolivre4_edi,
                        textolivre5_edi,
                        referencia1_edi,
                        referencia2_edi,
                        referencia3_edi,
                        referencia4_edi,
                        referencia5_edi,
                        refnumeroencomenda_edi,
                        refnumerofactura_edi,
                        departamento_edi,
                        numeroavisoexpedicao_edi,
                        codigolocalentrega_edi,
                        codigopais_edi,
                        formapagamento_edi,
                        tipodesconto_edi,
                        tipopercentagem_edi,
                        cargalocal_edi,
                        cargadata_edi,
                        descargalocal_edi,
                        descargadata_edi,
                        codigofornecedor_edi,
                        ean_facturar_edi,
                        atribs_autofac,
                        valeid}, this.WeFatLine_FaturaCli1_FechoDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous FechoDoc call ends. The framework posts it through the
        /// synchronization context that was current when InvokeAsync was called, so with a UI
        /// context it runs on that UI thread. It turns the generic completion data into the
        /// operation's own event-argument type and raises the matching Completed event.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_FechoDocOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, and that includes any
            // error the call produced. Callers that need the result or its failure must attach a
            // handler before starting the call.
            if ((this.WeFatLine_FaturaCli1_FechoDocCompleted != null)) {
                // The framework always supplies an InvokeCompletedEventArgs here, so the cast
                // holds for callbacks scheduled by InvokeAsync above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // argument in that order. A handler can then inspect Error and Cancelled before it
                // uses the string result.
                this.WeFatLine_FaturaCli1_FechoDocCompleted(this, new WeFatLine_FaturaCli1_FechoDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for GetDocumentos_Atrib, using the same wrapped, literal document style as
        /// the other operations. All eleven parameters are strings with no Specified companions, so
        /// every parameter is always written as an element, and null values are sent as nil. It
        /// takes db3_prefix but none of the lic_ values that FechoDoc sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_GetDocumentos_Atrib", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_GetDocumentos_Atrib([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string afectacli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataref) {
            // The argument order must follow the parameter list exactly, because the serializer
            // maps array positions to parameter elements. For example, swapping cliente and
            // dataref here would compile and send each value under the other's element name.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_GetDocumentos_Atrib", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        afectacli,
                        cliente,
                        dataref});
            // The single string result sits at index zero, and a nil reply comes back as null. The
            // caller gets the raw string and must interpret its contents itself.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Shortcut that starts GetDocumentos_Atrib with a null user state. It is suited only to
        /// callers that never run two of these calls at once on the same proxy and need to know
        /// which one finished.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetDocumentos_AtribAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string afectacli, string cliente, string dataref) {
            // Delegates with all eleven arguments in their original order, adding null as the
            // state.
            this.WeFatLine_FaturaCli1_GetDocumentos_AtribAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, afectacli, cliente, dataref, null);
        }

        /// <summary>
        /// Asynchronous GetDocumentos_Atrib with a caller-supplied state. It returns at once, and
        /// the string result is delivered only through the GetDocumentos_AtribCompleted event.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetDocumentos_AtribAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string afectacli, string cliente, string dataref, object userState) {
            // This operation keeps its own lazily created callback member, separate from those of
            // the other operations. Completions of different operations therefore never share a
            // delegate and always reach their own event.
            if ((this.WeFatLine_FaturaCli1_GetDocumentos_AtribOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_GetDocumentos_AtribOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_GetDocumentos_AtribOperationCompleted);
            }
            // The operation name and argument order match the blocking method, which is what lets
            // the framework reuse that method's serialization metadata for this asynchronous
            // request.
            this.InvokeAsync("WeFatLine_FaturaCli1_GetDocumentos_Atrib", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        afectacli,
                        cliente,
                        dataref}, this.WeFatLine_FaturaCli1_GetDocumentos_AtribOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetDocumentos_Atrib. It is invoked through the posted callback on
        /// the captured synchronization context and forwards the outcome to subscribers.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_GetDocumentos_AtribOperationCompleted(object arg) {
            // A call whose event has no handlers ends here with its result and any error
            // discarded.
            if ((this.WeFatLine_FaturaCli1_GetDocumentos_AtribCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the operation-specific arguments from the framework's completion data,
                // keeping UserState so that a handler can match the result to the call that
                // started it.
                this.WeFatLine_FaturaCli1_GetDocumentos_AtribCompleted(this, new WeFatLine_FaturaCli1_GetDocumentos_AtribCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for PedeAutorizacaoLimiteCredito. It takes nine strings, and unlike the
        /// two operations above it takes no db3_prefix. With no Specified flags, every element,
        /// including mensagem, is always sent, and nulls go out as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCredito", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCredito([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string mensagem) {
            // The operation name must match the one in the attribute, and the argument order must
            // match the parameter list, for the request to serialize into the expected elements.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCredito", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        mensagem});
            // Returns the reply's string from index zero, or null when the reply element is nil.
            // Faults surface as exceptions thrown inside Invoke.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts PedeAutorizacaoLimiteCredito with a null state, so any overlapping calls report
        /// identical UserState values when they complete.
        /// </summary>
        public void WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, string mensagem) {
            // Passes all nine arguments straight through, adding null as the state object.
            this.WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoAsync(pp, s, db, u, p, utilizador, tipo, cliente, mensagem, null);
        }

        /// <summary>
        /// Non-blocking PedeAutorizacaoLimiteCredito. Control returns before the service replies,
        /// and the result arrives later through the PedeAutorizacaoLimiteCreditoCompleted event,
        /// together with the supplied userState.
        /// </summary>
        public void WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, string mensagem, object userState) {
            // Creates the completion delegate once, on the first asynchronous call, and reuses it
            // for every later one.
            if ((this.WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoOperationCompleted);
            }
            // Sends the same nine values in the same order as the blocking method, with the stored
            // callback and the caller's state.
            this.InvokeAsync("WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCredito", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        mensagem}, this.WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of an asynchronous PedeAutorizacaoLimiteCredito call on the
        /// captured context and republishes it as the operation's own event.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoOperationCompleted(object arg) {
            // Without a subscriber, nothing is raised, and an error from the call goes unreported.
            if ((this.WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results array, the error, the cancellation flag and the caller state
                // in the operation-specific argument type before raising the event.
                this.WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoCompleted(this, new WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for Grava_MovProGuias. chkpropoe is an int paired with an XmlIgnore'd
        /// chkpropoeSpecified flag, so by the Specified convention the chkpropoe element is written
        /// only when the flag is true. For example, chkpropoe 1 with the flag false sends no
        /// chkpropoe element at all. The remaining parameters are nullable strings, and nulls are
        /// sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Grava_MovProGuias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_Grava_MovProGuias([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lista, int chkpropoe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chkpropoeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tiposave, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numerosave, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string anosave) {
            // Both chkpropoe and chkpropoeSpecified must stay in their declared positions, because
            // the serializer pairs the flag with its value by position in the parameter list.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Grava_MovProGuias", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        lista,
                        chkpropoe,
                        chkpropoeSpecified,
                        tiposave,
                        numerosave,
                        anosave});
            // Index zero holds the string reply, which is null when the service returns a nil
            // element.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts Grava_MovProGuias with a null state. The chkpropoeSpecified flag must still be
        /// supplied, because it decides whether chkpropoe reaches the service.
        /// </summary>
        public void WeFatLine_FaturaCli1_Grava_MovProGuiasAsync(string pp, string s, string db, string u, string p, string utilizador, string lista, int chkpropoe, bool chkpropoeSpecified, string tiposave, string numerosave, string anosave) {
            // Forwards all twelve arguments unchanged and appends null as the state.
            this.WeFatLine_FaturaCli1_Grava_MovProGuiasAsync(pp, s, db, u, p, utilizador, lista, chkpropoe, chkpropoeSpecified, tiposave, numerosave, anosave, null);
        }

        /// <summary>
        /// Asynchronous Grava_MovProGuias with caller state. It returns immediately, and the
        /// outcome is reported only through the Grava_MovProGuiasCompleted event.
        /// </summary>
        public void WeFatLine_FaturaCli1_Grava_MovProGuiasAsync(string pp, string s, string db, string u, string p, string utilizador, string lista, int chkpropoe, bool chkpropoeSpecified, string tiposave, string numerosave, string anosave, object userState) {
            // Lazily builds this operation's completion delegate on the first asynchronous call,
            // then keeps it for later calls.
            if ((this.WeFatLine_FaturaCli1_Grava_MovProGuiasOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_Grava_MovProGuiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Grava_MovProGuiasOperationCompleted);
            }
            // Uses the same argument order as the blocking method, so the Specified flag controls
            // chkpropoe the same way on this path.
            this.InvokeAsync("WeFatLine_FaturaCli1_Grava_MovProGuias", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        lista,
                        chkpropoe,
                        chkpropoeSpecified,
                        tiposave,
                        numerosave,
                        anosave}, this.WeFatLine_FaturaCli1_Grava_MovProGuiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for Grava_MovProGuias. The framework posts it on the captured
        /// context, and it relays the outcome to event subscribers.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Grava_MovProGuiasOperationCompleted(object arg) {
            // If nobody has subscribed, the completion, including any error, is dropped here.
            if ((this.WeFatLine_FaturaCli1_Grava_MovProGuiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the operation's event with the sender set to this proxy and the
                // framework's results, error, cancellation flag and state repackaged.
                this.WeFatLine_FaturaCli1_Grava_MovProGuiasCompleted(this, new WeFatLine_FaturaCli1_Grava_MovProGuiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
