namespace Norrezo.JalridorSRV {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.jalridor.pt/", ConfigurationName="JalridorSRV.JalridorServiceSoap")]
    public interface JalridorServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/AppDownloads_DownloadFileComplete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AppDownloads_DownloadFileCompleteResponse AppDownloads_DownloadFileComplete(AppDownloads_DownloadFileCompleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/AppDownloads_GetFileSizeInBytes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long AppDownloads_GetFileSizeInBytes(int pp, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/AppDownloads_GetFileChunk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AppDownloads_GetFileChunkResponse AppDownloads_GetFileChunk(AppDownloads_GetFileChunkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/CheckSite", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckSite();
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/Msg_Lida", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Msg_Lida(int p, string key, string msgid, string licid);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/Msg_Existe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Msg_Existe(int p, string appid, string licid, string key, string[] msgvistas);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/Licenca", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Licenca(int p, string licid);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/PedeConversao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string PedeConversao(int p, string licid, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/CheckMacaco", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckMacaco(int p);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/EditaPedido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EditaPedido(int p, string u, string upw, string np);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/DuplicaPedido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DuplicaPedido(int p, string u, string upw, string np);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/EliminaPedido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EliminaPedido(int p, string u, string upw, string np);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/FechaPedido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string FechaPedido(int p, string u, string upw, int enc, string tec, string np, string di, string hi, string hf, decimal d, string lt, int dc, int afm, int cha, string nc, string da, string oa, string ac, int trtec, int dc_te, int dc_tr);

        [System.ServiceModel.OperationContractAttribute(Action = "https://www.jalridor.pt/InicioAssistencia", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string InicioAssistencia(int p, string u, string upw, string np, string h);

        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/GetAssistencias", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAssistencias(int p, string t, int a, int d);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/CheckRP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckRP(string licID, string id, string mac, int idtype);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/InsertRP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string InsertRP(int p, string licID, string id, string mac, int idtype);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/AppDownloads_GetAvailableFiles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable AppDownloads_GetAvailableFiles(int pp, string appName);
    }
}
