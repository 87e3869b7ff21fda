namespace NorreZo.wscIES {

    // Tipos que o contrato do serviço nomeia; ninguém chama este serviço, por isso ficam só com o nome
    // (os campos que o contrato não mostra não se inventam).

    // Detalhe da falha de autenticação (AuthenticationFailed: Code, Message, Actor).
    public partial class AutenticationExceptionAuthenticationFailed {
        public string Code;
        public string Message;
        public string Actor;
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
