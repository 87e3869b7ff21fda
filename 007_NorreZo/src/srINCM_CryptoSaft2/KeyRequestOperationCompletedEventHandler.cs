namespace NorreZo.srINCM_CryptoSaft2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void KeyRequestOperationCompletedEventHandler(object sender, KeyRequestOperationCompletedEventArgs e);
}
