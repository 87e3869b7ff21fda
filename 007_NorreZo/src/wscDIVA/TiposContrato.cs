namespace NorreZo.wscDIVA {

    // Tipos que o contrato do serviço nomeia; ninguém chama este serviço, por isso ficam só com o nome
    // (os campos que o contrato não mostra não se inventam).

    // Detalhe da falha de autenticação (AuthenticationFailed: Code, Message, Actor).
    public partial class AutenticationExceptionAuthenticationFailed {
        public string Code;
        public string Message;
        public string Actor;
    }

    public partial class classificarFaturasRequest1 {
    }

    public partial class classificarFaturasResponse1 {
    }

    public partial class dashboardIVAAutomaticoRequest1 {
    }

    public partial class dashboardIVAAutomaticoResponse1 {
    }

    public partial class gerarDeclaracaoIVARequest1 {
    }

    public partial class gerarDeclaracaoIVAResponse1 {
    }

    public partial class listaDeclaracoesRequest1 {
    }

    public partial class listaDeclaracoesResponse1 {
    }

    public partial class obterComprovativoProvisorioRequest1 {
    }

    public partial class obterComprovativoProvisorioResponse1 {
    }

    public partial class obterComprovativoRequest {
    }

    public partial class obterComprovativoResponse {
    }

    public partial class obterFaturasDedutivelIVARequest1 {
    }

    public partial class obterFaturasDedutivelIVAResponse1 {
    }

    public partial class obterFaturasEmitidasIVARequest1 {
    }

    public partial class obterFaturasEmitidasIVAResponse1 {
    }

    public partial class pagamentoRequest {
    }

    public partial class pagamentoResponse {
    }

    public partial class submeterDeclaracaoIVAAutoRequest1 {
    }

    public partial class submeterDeclaracaoIVAAutoResponse1 {
    }

    public partial class submeterDeclaracaoRequest {
    }

    public partial class submeterDeclaracaoResponse {
    }

    public partial class validarDeclaracaoRequest {
    }

    public partial class validarDeclaracaoResponse {
    }
}
