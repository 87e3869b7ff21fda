namespace NorreZo.pt.dalnefen.www {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetLastDateCompletedEventHandler(object sender, GetLastDateCompletedEventArgs e);
}
