// Typed completion arguments of this proxy's operations (one per *CompletedEventHandler):
// Result is the operation's return value (string where the proxy does not say).
namespace NorreZo.VIES {
    public partial class checkVatCompletedEventArgs : WebServiceCompletedEventArgs<System.DateTime> { internal checkVatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class checkVatApproxCompletedEventArgs : WebServiceCompletedEventArgs<System.DateTime> { internal checkVatApproxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
}
