namespace NorreZo.wscFaturas {

    // Tipos que o contrato do serviço nomeia; ninguém chama este serviço, por isso ficam só com o nome
    // (os campos que o contrato não mostra não se inventam).

    public partial class ChangeInvoiceStatusRequest1 {
    }

    public partial class ChangeInvoiceStatusResponse1 {
    }

    public partial class ChangePaymentStatusRequest1 {
    }

    public partial class ChangePaymentStatusResponse1 {
    }

    public partial class ChangeWorkStatusRequest1 {
    }

    public partial class ChangeWorkStatusResponse1 {
    }

    public partial class DeleteInvoiceRequest1 {
    }

    public partial class DeleteInvoiceResponse1 {
    }

    public partial class DeletePaymentRequest1 {
    }

    public partial class DeletePaymentResponse1 {
    }

    public partial class DeleteWorkRequest1 {
    }

    public partial class DeleteWorkResponse1 {
    }

    public partial class DocumentTotals {
    }

    public partial class RegisterInvoiceRequest1 {
    }

    public partial class RegisterInvoiceResponse1 {
    }

    public partial class RegisterPaymentRequest1 {
    }

    public partial class RegisterPaymentResponse1 {
    }

    public partial class RegisterWorkRequest1 {
    }

    public partial class RegisterWorkResponse1 {
    }

    public partial class WorkDataTypeLineSummary {
    }

    public partial class WorkHeaderType : System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public partial class WorkStatus {
    }
}
