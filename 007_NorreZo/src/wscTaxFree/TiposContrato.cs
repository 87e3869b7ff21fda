namespace NorreZo.wscTaxFree {

    // Tipos que o contrato do serviço nomeia; ninguém chama este serviço, por isso ficam só com o nome
    // (os campos que o contrato não mostra não se inventam).

    public partial class ContingencySubmissionRequest {
    }

    public partial class ContingencySubmissionResponse {
    }

    public partial class DomesticCertificationSubmissionRequest {
    }

    public partial class DomesticCertificationSubmissionResponse {
    }

    public partial class ForeignCertificationSubmissionRequest {
    }

    public partial class ForeignCertificationSubmissionResponse {
    }

    public partial class InvoiceRefundQueryByRefundCompanyRequest {
    }

    public partial class InvoiceRefundQueryByRefundCompanyResponse {
    }

    public partial class RefundQueryByRefundCompanyRequest {
    }

    public partial class RefundQueryByRefundCompanyResponse {
    }

    public partial class TaxFreeAnnulmentRequest {
    }

    public partial class TaxFreeAnnulmentResponse {
    }

    public partial class TaxFreeCommQueryRequest {
    }

    public partial class TaxFreeCommQueryResponse {
    }

    public partial class TaxFreeSearchByRefundCompanyRequest {
    }

    public partial class TaxFreeSearchByRefundCompanyResponse {
    }

    public partial class TaxFreeSearchRequest {
    }

    public partial class TaxFreeSearchResponse {
    }

    public partial class TaxFreeSubmissionRequest {
    }

    public partial class TaxFreeSubmissionResponse {
    }
}
