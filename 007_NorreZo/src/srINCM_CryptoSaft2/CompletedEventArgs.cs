// Typed completion arguments of this proxy's operations (one per *CompletedEventHandler):
// Result is the operation's return value (string where the proxy does not say).
namespace NorreZo.srINCM_CryptoSaft2 {
    public partial class KeyRequestOperationCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal KeyRequestOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class KeyRetrieveOperationCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal KeyRetrieveOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
}
