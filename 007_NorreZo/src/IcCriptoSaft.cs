/*
 * Declares the COM dispatch interfaces for encrypting and decrypting files: the main component, a
 * result record and an event sink for progress. Key and IV values cross the COM boundary as Base64
 * strings through GetB64Key, GetB64IV and SetB64KeyPars, and can be saved to or loaded from a
 * file. The two INCM_ calls return the result record, whose retKey and retIV are also strings.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;


namespace Norrezo
{
    [ComVisible(true), Guid("834BF875-6347-40D7-A1A1-6150D6EA89FB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcCryptoSaftEvents
    {
		/// <summary>
		/// cancel is passed by ref, so a handler can set it and the raising code sees the new
		/// value. act and total are integers reported with the current element name and a message.
		/// </summary>
		void SaftEncrypt(string curElement, int act, int total, string msg, ref bool cancel);
	}

    [ComVisible(true), Guid("24B576EB-0150-46CC-82AC-35FA2DCB4080"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcCriptoSaftResult
    {
		[DispId(1)]
		int retCode
        {
			set;
			get;
		}

        [DispId(2)]
		string retMessage
        {
			set;
			get;
		}

        [DispId(3)]
		bool retError
        {
			set;
			get;
		}

        [DispId(4)]
		string retKey
        {
			set;
			get;
		}

        [DispId(5)]
		string retIV
        {
			set;
			get;
		}
	}




    [ComVisible(true), Guid("2565B18D-8C52-47DF-985A-2252DE68F4CB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcCryptoSaft
    {
		[DispId(1)]
		void EncryptFile(string fileName);

        [DispId(2)]
		string GetB64IV();

        [DispId(3)]
		string GetB64Key();

        [DispId(4)]
		void InitKey();

        [DispId(5)]
		void SetB64KeyPars(string b64IV, string b64Key);

        /// <summary>
        /// The event is declared on the dispatch interface with DispId 6. IcCryptoSaftEvents
        /// declares a SaftEncrypt method with the sink side of the same name.
        /// </summary>
        [DispId(6)]
		event SaftEncrypt_EvHandler SaftEncrypt;

        [DispId(7)]
		void DecryptFile(string fileName);

        [DispId(8)]
		bool LoadParsFromFile(string fileName);

        [DispId(9)]
		void SaveParsToFile(string outFile);

        [DispId(10)]
		cCriptoSaftResult INCM_KeyRequest(bool Testes, string NIF, string Ano);

        /// <summary>
        /// The retrieve call takes the same Testes, NIF and Ano arguments as the request call plus
        /// CodigoViaCTT, and both return cCriptoSaftResult.
        /// </summary>
        [DispId(11)]
		cCriptoSaftResult INCM_KeyRetrieve(bool Testes, string NIF, string Ano, string CodigoViaCTT);

        [DispId(12)]
		string getCanFileHash_B64();

        [DispId(13)]
		string getCanFileHash_Hex();
    }

}
