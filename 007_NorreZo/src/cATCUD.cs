/*
 * Registers and queries document series with a SOAP web service, and turns each outcome into a
 * cATCUDReturn. Both public methods follow the same steps. They look up two certificates in the
 * current user's stores and build an HTTPS binding authenticated by the client certificate. They
 * attach an AT_MessageInspector carrying "NIF/subuser" and the password, then call the service.
 * Service result codes are copied as they are. Any exception raised during or after endpoint
 * construction becomes code -10000 with the exception message. A missing certificate is thrown to
 * the caller instead. RegistarSerie also derives the document class and series type from its
 * arguments.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Security;
using NorreZo.wscComunicacaoSeries;


namespace Norrezo
{
    public class cATCUD
    {
        private void setServicePointManager()
        {
            // Sets the callback process-wide, so it affects every later HTTPS request in the
            // process. A server certificate is accepted only when the check reports no SSL policy
            // errors.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback((a, b, c, d) => { return d == System.Net.Security.SslPolicyErrors.None; });
        }

        public cATCUDReturn RegistarSerie(bool Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, string Subutilizador, string Password, string Serie, string TipoMovClassifica, int NumIni, string DataPrevistaInicio, int NumCertSoftware, string MeioProcessamento, bool DocFormacao, bool DocRecuperacao)
        {
            setServicePointManager();

            cATCUDReturn ret = new cATCUDReturn();
            // A null TipoMovClassifica throws here, before any result object is returned.
            TipoMovClassifica = TipoMovClassifica.ToUpper();
            string ClasseDoc = "";

            // Meant for the blank check further down, where a missing value becomes "PI".
            if (MeioProcessamento == null) { MeioProcessamento = ""; }

            string FT = "FT;FS;FR;ND;NC;";
            string FG = "GR;GT;GA;GC;GD;";
            string FC = "CM;CC;FC;FO;NE;OU;OR;PF;RP;RE;CS;LD;RA;";
            string PY = "RC;RG;";


            // Matching is by substring within the lists. For example, "gt" becomes "GT", which is
            // not found in FT but is found in FG, so ClasseDoc is "MG". An empty code is found in
            // the first list and yields "SI".
            if (FT.Contains(TipoMovClassifica)) { ClasseDoc = "SI"; }
            else if (FG.Contains(TipoMovClassifica)) { ClasseDoc = "MG"; }
            else if (FC.Contains(TipoMovClassifica)) { ClasseDoc = "WD"; }
            else if (PY.Contains(TipoMovClassifica)) { ClasseDoc = "PY"; }

            // DocFormacao takes precedence over DocRecuperacao. When neither is set, the series
            // type is "N".
            string TipoSerie = "N";
            if (DocFormacao) { TipoSerie = "F"; }
            else if (DocRecuperacao) { TipoSerie = "R"; }

            if (MeioProcessamento.Trim().Length == 0) 
            { MeioProcessamento = "PI"; }

            // Runs outside the try block, so a failure converting DataPrevistaInicio reaches the
            // caller as an exception.
            DateTime dNumIni = MainMod.DataAMDToDateTime(DataPrevistaInicio, false);

            // An unclassified code returns -101 before any certificate lookup or network call.
            if (ClasseDoc.Trim().Length == 0)
            {
                ret.Code = -101;
                ret.Description = String.Format("Tipo de documento {0} não pertence à lista de documentos permitidos:", TipoMovClassifica);
                return ret;
            }

            // The certificate used to encrypt the token comes from TrustedPeople. The TLS client
            // certificate comes from the personal store. Both are looked up by serial number.
            X509Certificate2 ATCert = MainMod.getCertificado(StoreName.TrustedPeople, StoreLocation.CurrentUser, ATCertSN);
            X509Certificate2 ClientCert = MainMod.getCertificado(StoreName.My, StoreLocation.CurrentUser, ClientCertSN);
            string securityPath = "";
            // The address comes from ServiceSettings only when Testes is true.
            if (Testes)
            {
                securityPath = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:722/SeriesWSService");
            }
            else
            {
                securityPath = "";
            }

            // These throws happen before the try block, so the caller gets an exception and not a
            // coded result.
            if (ATCert == null) { throw new Exception("O certificado da AT não foi encontrado no sistema!"); }
            if (ClientCert == null) { throw new Exception("O certificado da Jalridor não foi encontrado no sistema!"); }

            // A blank address (production) is reported as -10000, as a failed call.
            try
            {
            // Transport security with certificate credentials means the connection is HTTPS and is
            // authenticated by ClientCert.
            System.ServiceModel.BasicHttpBinding trustedRoutingAPI = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
            trustedRoutingAPI.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            trustedRoutingAPI.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Certificate;
            System.ServiceModel.EndpointAddress vEndPoint = new System.ServiceModel.EndpointAddress(new Uri(securityPath));

            // The token's user name joins company and subuser with a slash, for example "500" and
            // "2" give "500/2".
            string localUserName = String.Format("{0}/{1}", NIFEmpresa, Subutilizador);
            SeriesWSClient wsClient = new SeriesWSClient(trustedRoutingAPI, vEndPoint);
            wsClient.ClientCredentials.ClientCertificate.Certificate = ClientCert;
            // The inspector must be added before the first call, because only then is the security
            // header written into every request.
            AT_MessageInspector messageInspector = new AT_MessageInspector(ATCert, localUserName, Password);

            wsClient.Endpoint.Behaviors.Add(messageInspector);

                // NumIni and NumCertSoftware are sent as their decimal text.
                registarSerieRequest request1 = new registarSerieRequest(Serie, TipoSerie, ClasseDoc, TipoMovClassifica, NumIni.ToString(), dNumIni, NumCertSoftware.ToString(), MeioProcessamento);
                registarSerieResponse res1 = wsClient.registarSerie(request1);

                // A code returned by the service replaces the default 0. Failures reported by the
                // service therefore arrive here, not in the catch.
                ret.Code = MainMod.drint(res1.registarSerieResp.infoResultOper.codResultOper);
                ret.Description = res1.registarSerieResp.infoResultOper.msgResultOper;
            }
            catch (Exception e1)
            {
                ret.Code = -10000;
                ret.Description = e1.Message;
            }


            return ret;
        }

        /// <summary>
        /// Shares RegistarSerie's connection setup. Every filter string is passed to the service as
        /// given, and each returned series is collected into ret.InfoSeries.
        /// </summary>
        public cATCUDReturn ConsultarSeries(bool Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, string Subutilizador, string Password, string Serie, string TipoSerie, string ClasseDoc, string TipoMovClassifica, string CodValidacaoSerie, string DataIni, string DataFim, string EstadoSerie)
        {
            cATCUDReturn ret = new cATCUDReturn();

            X509Certificate2 ATCert = MainMod.getCertificado(StoreName.TrustedPeople, StoreLocation.CurrentUser, ATCertSN);
            X509Certificate2 ClientCert = MainMod.getCertificado(StoreName.My, StoreLocation.CurrentUser, ClientCertSN);
            string securityPath = "";
            if (Testes)
            {
                securityPath = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:722/SeriesWSService");
            }
            else
            {
                securityPath = "";
            }

            if (ATCert == null) { throw new Exception("O certificado da AT não foi encontrado no sistema!"); }
            if (ClientCert == null) { throw new Exception("O certificado da Jalridor não foi encontrado no sistema!"); }

            try
            {
            System.ServiceModel.BasicHttpBinding trustedRoutingAPI = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
            trustedRoutingAPI.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            trustedRoutingAPI.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Certificate;

            System.ServiceModel.EndpointAddress vEndPoint = new System.ServiceModel.EndpointAddress(new Uri(securityPath));

            string localUserName = String.Format("{0}/{1}", NIFEmpresa, Subutilizador);
            SeriesWSClient wsClient = new SeriesWSClient(trustedRoutingAPI, vEndPoint);
            wsClient.ClientCredentials.ClientCertificate.Certificate = ClientCert;
            AT_MessageInspector messageInspector = new AT_MessageInspector(ATCert, localUserName, Password);

            wsClient.Endpoint.Behaviors.Add(messageInspector);

            // The flags record which date bounds were supplied. A bound left null or blank is
            // never set on the request.
            DateTime dDataIni = DateTime.MinValue;
            DateTime dDataFim = DateTime.MaxValue;
            bool HDataIni = false;
            bool HDataFim = false;

            if (DataIni != null) 
            { 
                if(DataIni.Trim().Length != 0) {
                    // The start bound is converted with false and the end bound with true.
                    dDataIni = MainMod.DataAMDToDateTime(DataIni, false); HDataIni = true;
                }
            }
            if (DataFim != null) 
            {
                if (DataFim.Trim().Length != 0)
                {
                    dDataFim = MainMod.DataAMDToDateTime(DataFim, true); HDataFim = true;
                }
            }


            consultarSeriesResponse res1 = new consultarSeriesResponse();
                consultarSeriesRequest request1 = new consultarSeriesRequest();

                request1.serie = Serie;
                request1.tipoSerie = TipoSerie;
                request1.classeDoc = ClasseDoc;
                request1.tipoDoc = TipoMovClassifica;
                request1.codValidacaoSerie = CodValidacaoSerie;


                if(HDataIni) {
                    request1.dataRegistoDe = dDataIni;
                }
                if (HDataFim)
                {
                    request1.dataRegistoAte = dDataFim;
                }
                request1.estado = EstadoSerie;

                // Only this call leads to the response processing below. Any exception jumps to
                // the catch, so ret can keep a partly filled InfoSeries.
                res1 = wsClient.consultarSeries(request1);

                ret.Code = MainMod.drint(res1.consultarSeriesResp.infoResultOper.codResultOper);
                ret.Description = res1.consultarSeriesResp.infoResultOper.msgResultOper;

                // A response without series leaves InfoSeries empty, and Code still holds the
                // service result.
                if (res1.consultarSeriesResp.infoSerie != null)
                {
                    for (int i = 0; i < res1.consultarSeriesResp.infoSerie.Length; i++)
                    {
                        // The justification is not mapped from the response and is always passed
                        // as an empty string.
                        cATCUD_InfoSeries cSerie = new cATCUD_InfoSeries(
                            res1.consultarSeriesResp.infoSerie[i].serie, 
                            res1.consultarSeriesResp.infoSerie[i].tipoSerie, 
                            res1.consultarSeriesResp.infoSerie[i].classeDoc, 
                            res1.consultarSeriesResp.infoSerie[i].tipoDoc, 
                            MainMod.drint(res1.consultarSeriesResp.infoSerie[i].numInicialSeq), 
                            res1.consultarSeriesResp.infoSerie[i].dataInicioPrevUtiliz, 
                            MainMod.drint(res1.consultarSeriesResp.infoSerie[i].seqUltimoDocEmitido), 
                            res1.consultarSeriesResp.infoSerie[i].meioProcessamento,
                            res1.consultarSeriesResp.infoSerie[i].numCertSWFatur,
                            res1.consultarSeriesResp.infoSerie[i].codValidacaoSerie,
                            res1.consultarSeriesResp.infoSerie[i].dataRegisto, 
                            res1.consultarSeriesResp.infoSerie[i].estado, 
                            res1.consultarSeriesResp.infoSerie[i].motivoEstado, 
                            "", 
                            res1.consultarSeriesResp.infoSerie[i].dataEstado, 
                            res1.consultarSeriesResp.infoSerie[i].nifComunicou);
                            
                        ret.InfoSeries.Add(cSerie);
                    }
                }

            }
            catch (Exception e)
            {
                // The same -10000 code covers endpoint, transport and response-access errors, so
                // the caller tells them apart only by Description.
                ret.Code = -10000;
                ret.Description = e.Message;
            }

            return ret;
        }


    }


}
