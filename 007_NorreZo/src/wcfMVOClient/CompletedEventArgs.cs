// Typed completion arguments of this proxy's operations (one per *CompletedEventHandler):
// Result is the operation's return value (string where the proxy does not say).
namespace Norrezo.wcfMVOClient {
    public partial class ChangePwdCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal ChangePwdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class ComEnabledCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal ComEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class DownloadMasterDataCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal DownloadMasterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class ProcessRecordsCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal ProcessRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public partial class TestSinglePackCompletedEventArgs : WebServiceCompletedEventArgs<string> { internal TestSinglePackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
}
