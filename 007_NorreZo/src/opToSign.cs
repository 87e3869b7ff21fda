/*
 * Plain data holder pairing a list ID, an option ID, a caption and notes with a Splitter flag;
 * every property stays publicly settable after construction.
 */
using System;



namespace NorreZo
{
    /// <summary>
    /// Opzione da firmare
    /// </summary>
    public class opToSign
    {
        /// <summary>
        /// The four-argument form sets Splitter to false, so the flag is only on when the
        /// five-argument constructor or the setter turns it on.
        /// </summary>
        public opToSign(String _listaAppID, String _opID, String _Caption, String _Obs)
        {
            listaAppId = _listaAppID;
            opID = _opID;
            Caption = _Caption;
            Obs = _Obs;
            Splitter = false;
        }

        public opToSign(String _listaAppID, String _opID, String _Caption, String _Obs, Boolean _Splitter)
        {
            listaAppId = _listaAppID;
            opID = _opID;
            Caption = _Caption;
            Obs = _Obs;
            Splitter = _Splitter;
        }


        public String listaAppId { get; set; }
        public String opID       { get; set; }
        public String Caption    { get; set; }
        public String Obs        { get; set; }
        public Boolean Splitter  { get; set; }
    }


}
