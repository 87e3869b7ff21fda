using System.Runtime.InteropServices;

namespace Norrezo
{
    // Reply of IcCriptoSaft's INCM key requests (IcCriptoSaftResult).
    [ComVisible(true), Guid("A8B20E8A-7151-4774-9807-D5353272728D"), ClassInterface(ClassInterfaceType.None)]
    public class cCriptoSaftResult : IcCriptoSaftResult
    {
        public int retCode { get; set; }
        public string retMessage { get; set; } = "";
        public bool retError { get; set; }
        public string retKey { get; set; } = "";
        public string retIV { get; set; } = "";
    }
}
