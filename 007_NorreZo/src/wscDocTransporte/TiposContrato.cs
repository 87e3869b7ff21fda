namespace NorreZo.wscDocTransporte {

    // Tipos que o contrato do serviço nomeia; ninguém chama este serviço, por isso ficam só com o nome
    // (os campos que o contrato não mostra não se inventam).

    public partial class envioDocumentoTransporteRequest {
    }

    public partial class envioDocumentoTransporteResponse {
    }
}
