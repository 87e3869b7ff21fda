namespace NorreZo {
    /// <summary>
    /// Completion arguments of a web service proxy's asynchronous call: Result is the first element
    /// of the reply, and reading it rethrows the call's error.
    /// </summary>
    public class WebServiceCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WebServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public T Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
    }
}
