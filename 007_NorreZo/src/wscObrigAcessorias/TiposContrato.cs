namespace NorreZo.wscObrigAcessorias {

    // Tipos que o contrato do serviço nomeia; ninguém chama este serviço, por isso ficam só com o nome
    // (os campos que o contrato não mostra não se inventam).

    // Detalhe da falha de autenticação (AuthenticationFailed: Code, Message, Actor).
    public partial class AutenticationExceptionAuthenticationFailed {
        public string Code;
        public string Message;
        public string Actor;
    }

    public partial class WSResponseType {
    }

    public partial class consultarDeclaracoesRequest1 {
    }

    public partial class consultarDeclaracoesResponse1 {
    }

    public partial class obterComprovativoRequest1 {
    }

    public partial class obterComprovativoResponse1 {
    }

    public partial class obterErrosDeclaracaoRequest {
    }

    public partial class obterErrosDeclaracaoResponse {
    }

    public partial class obterPrePreenchimentoRequest1 {
    }

    public partial class obterPrePreenchimentoResponse1 {
    }

    public partial class obterReferenciaPagamentoRequest1 {
    }

    public partial class obterReferenciaPagamentoResponse1 {
    }

    public partial class submeterDeclaracaoRequest1 {
    }

    public partial class submeterDeclaracaoRequestType {
    }

    public partial class submeterDeclaracaoResponse1 {
    }

    public partial class validarDeclaracaoRequest1 {
    }

    public partial class validarDeclaracaoResponse1 {
    }
}
