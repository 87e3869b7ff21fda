namespace NorreZo.wscComunicacaoSeriesAuFt {

    // Tipos que o contrato do serviço nomeia; ninguém chama este serviço, por isso ficam só com o nome
    // (os campos que o contrato não mostra não se inventam).

    public partial class anularSerieAutofaturacaoRequest {
    }

    public partial class anularSerieAutofaturacaoResponse {
    }

    public partial class consultarAcordosAutofaturacaoRequest {
    }

    public partial class consultarAcordosAutofaturacaoResponse {
    }

    public partial class consultarSeriesAutofaturacaoRequest {
    }

    public partial class consultarSeriesAutofaturacaoResponse {
    }

    public partial class finalizarSerieAutofaturacaoRequest {
    }

    public partial class finalizarSerieAutofaturacaoResponse {
    }

    public partial class infoSerie {
    }

    public partial class registarSerieAutofaturacaoRequest {
    }

    public partial class registarSerieAutofaturacaoResponse {
    }
}
