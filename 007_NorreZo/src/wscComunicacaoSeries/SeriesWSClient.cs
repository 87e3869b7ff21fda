namespace NorreZo.wscComunicacaoSeries {
    using System.Xml.Serialization;

    // Mensagens e cliente do contrato SeriesWS (comunicação de séries, ATCUD), com os campos que cATCUD usa.

    [System.ServiceModel.MessageContractAttribute(WrapperName="registarSerie", WrapperNamespace="http://at.gov.pt/", IsWrapped=true)]
    public class registarSerieRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string serie;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string tipoSerie;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string classeDoc;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string tipoDoc;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        [XmlElement(DataType="integer")]
        public string numInicialSeq;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        [XmlElement(DataType="date")]
        public System.DateTime dataInicioPrevUtiliz;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
        [XmlElement(DataType="integer")]
        public string numCertSWFatur;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
        public string meioProcessamento;

        public registarSerieRequest() {
        }

        public registarSerieRequest(string serie, string tipoSerie, string classeDoc, string tipoDoc, string numInicialSeq, System.DateTime dataInicioPrevUtiliz, string numCertSWFatur, string meioProcessamento) {
            this.serie = serie;
            this.tipoSerie = tipoSerie;
            this.classeDoc = classeDoc;
            this.tipoDoc = tipoDoc;
            this.numInicialSeq = numInicialSeq;
            this.dataInicioPrevUtiliz = dataInicioPrevUtiliz;
            this.numCertSWFatur = numCertSWFatur;
            this.meioProcessamento = meioProcessamento;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="registarSerieResponse", WrapperNamespace="http://at.gov.pt/", IsWrapped=true)]
    public class registarSerieResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public seriesResp registarSerieResp;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="finalizarSerie", WrapperNamespace="http://at.gov.pt/", IsWrapped=true)]
    public class finalizarSerieRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="finalizarSerieResponse", WrapperNamespace="http://at.gov.pt/", IsWrapped=true)]
    public class finalizarSerieResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarSeries", WrapperNamespace="http://at.gov.pt/", IsWrapped=true)]
    public class consultarSeriesRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string serie;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string tipoSerie;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string classeDoc;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string tipoDoc;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string codValidacaoSerie;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        [XmlElement(DataType="date")]
        public System.Nullable<System.DateTime> dataRegistoDe;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
        [XmlElement(DataType="date")]
        public System.Nullable<System.DateTime> dataRegistoAte;
        [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
        public string estado;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarSeriesResponse", WrapperNamespace="http://at.gov.pt/", IsWrapped=true)]
    public class consultarSeriesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public consultSeriesResp consultarSeriesResp;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="anularSerie", WrapperNamespace="http://at.gov.pt/", IsWrapped=true)]
    public class anularSerieRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="anularSerieResponse", WrapperNamespace="http://at.gov.pt/", IsWrapped=true)]
    public class anularSerieResponse {
    }

    [XmlType(Namespace="http://at.gov.pt/")]
    public class seriesResp {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public infoSerie infoSerie;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public operationResultInfo infoResultOper;
    }

    [XmlType(Namespace="http://at.gov.pt/")]
    public class consultSeriesResp {
        [XmlElement("infoSerie", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public infoSerie[] infoSerie;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public operationResultInfo infoResultOper;
    }

    [XmlType(Namespace="http://at.gov.pt/")]
    public class operationResultInfo {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int codResultOper;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string msgResultOper;
    }

    [XmlType(Namespace="http://at.gov.pt/")]
    public class infoSerie {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string serie;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string tipoSerie;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string classeDoc;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string tipoDoc;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=4)]
        public string numInicialSeq;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=5)]
        public System.DateTime dataInicioPrevUtiliz;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=6)]
        public string seqUltimoDocEmitido;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string codValidacaoSerie;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string estado;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string motivoEstado;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string meioProcessamento;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string numCertSWFatur;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public System.DateTime dataRegisto;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public System.DateTime dataEstado;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string nifComunicou;
    }

    public interface SeriesWSChannel : SeriesWS, System.ServiceModel.IClientChannel {
    }

    public partial class SeriesWSClient : System.ServiceModel.ClientBase<SeriesWS>, SeriesWS {

        public SeriesWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public registarSerieResponse registarSerie(registarSerieRequest request) {
            return base.Channel.registarSerie(request);
        }

        public finalizarSerieResponse finalizarSerie(finalizarSerieRequest request) {
            return base.Channel.finalizarSerie(request);
        }

        public consultarSeriesResponse consultarSeries(consultarSeriesRequest request) {
            return base.Channel.consultarSeries(request);
        }

        public anularSerieResponse anularSerie(anularSerieRequest request) {
            return base.Channel.anularSerie(request);
        }
    }
}
