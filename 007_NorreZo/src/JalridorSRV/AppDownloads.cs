namespace Norrezo.JalridorSRV {
    // Message types of the AppDownloads_GetFileChunk and AppDownloads_DownloadFileComplete
    // operations of the JalridorServiceSoap contract. The code downloads through the
    // Jalridor.pt.JalridorService client, so these carry no members.
    public partial class AppDownloads_GetFileChunkRequest { }
    public partial class AppDownloads_GetFileChunkResponse { }
    public partial class AppDownloads_DownloadFileCompleteRequest { }
    public partial class AppDownloads_DownloadFileCompleteResponse { }
}
