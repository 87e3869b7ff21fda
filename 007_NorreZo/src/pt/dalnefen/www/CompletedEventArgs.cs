// Typed completion arguments of this proxy's operations (one per *CompletedEventHandler):
// Result is the operation's return value (string where the proxy does not say).
namespace NorreZo.pt.dalnefen.www {
    public partial class GetLastDateCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal GetLastDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class GetLastVersaoCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal GetLastVersaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class GetLicCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal GetLicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class GetMensagensCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal GetMensagensCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class PodeActCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal PodeActCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class RegCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal RegCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
}
