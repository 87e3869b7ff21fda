namespace NorreZo.wscDecRecapIva {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="submeterDeclaracaoRequest", WrapperNamespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", IsWrapped=true)]
    public class submeterDeclaracaoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=0)]
        public NorreZo.wscDecRecapIva.DeclaracaoType declaracao;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=1)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=2)]
        public bool aceitaAlertas;
        
        public submeterDeclaracaoRequest() {
        }
        
        public submeterDeclaracaoRequest(NorreZo.wscDecRecapIva.DeclaracaoType declaracao, string version, bool aceitaAlertas) {
            this.declaracao = declaracao;
            this.version = version;
            this.aceitaAlertas = aceitaAlertas;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="submeterDeclaracaoResponse", WrapperNamespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", IsWrapped=true)]
    public class submeterDeclaracaoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=0)]
        public int codigo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=1)]
        public string mensagem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=2)]
        public long idDeclaracao;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("erro", IsNullable=false)]
        public NorreZo.wscDecRecapIva.ErrorType[] erros;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("alerta", IsNullable=false)]
        public NorreZo.wscDecRecapIva.WarningType[] alertas;
        
        public submeterDeclaracaoResponse() {
        }
        
        public submeterDeclaracaoResponse(int codigo, string mensagem, long idDeclaracao, NorreZo.wscDecRecapIva.ErrorType[] erros, NorreZo.wscDecRecapIva.WarningType[] alertas) {
            this.codigo = codigo;
            this.mensagem = mensagem;
            this.idDeclaracao = idDeclaracao;
            this.erros = erros;
            this.alertas = alertas;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarDeclaracaoRequest", WrapperNamespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", IsWrapped=true)]
    public class consultarDeclaracaoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=0)]
        public long nif;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=1)]
        public long ano;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=2)]
        public long periodo;
        
        public consultarDeclaracaoRequest() {
        }
        
        public consultarDeclaracaoRequest(long nif, long ano, long periodo) {
            this.nif = nif;
            this.ano = ano;
            this.periodo = periodo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarDeclaracaoResponse", WrapperNamespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", IsWrapped=true)]
    public class consultarDeclaracaoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=0)]
        public int codigo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=1)]
        public string mensagem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="resultadosConsulta")]
        public NorreZo.wscDecRecapIva.ResultadoConsultaType[] resultadosConsulta;
        
        public consultarDeclaracaoResponse() {
        }
        
        public consultarDeclaracaoResponse(int codigo, string mensagem, NorreZo.wscDecRecapIva.ResultadoConsultaType[] resultadosConsulta) {
            this.codigo = codigo;
            this.mensagem = mensagem;
            this.resultadosConsulta = resultadosConsulta;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="obterComprovativoRequest", WrapperNamespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", IsWrapped=true)]
    public class obterComprovativoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=0)]
        public long idDeclaracao;
        
        public obterComprovativoRequest() {
        }
        
        public obterComprovativoRequest(long idDeclaracao) {
            this.idDeclaracao = idDeclaracao;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="obterComprovativoResponse", WrapperNamespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", IsWrapped=true)]
    public class obterComprovativoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=0)]
        public int codigo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=1)]
        public string mensagem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] comprovativo;
        
        public obterComprovativoResponse() {
        }
        
        public obterComprovativoResponse(int codigo, string mensagem, byte[] comprovativo) {
            this.codigo = codigo;
            this.mensagem = mensagem;
            this.comprovativo = comprovativo;
        }
    }
}
