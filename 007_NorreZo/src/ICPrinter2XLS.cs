/*
 * Declares a dispatch-only conversion contract and, beside it, a separate event sink interface
 * with Progresso and Erro events. Converte returns a bool. ConverteClean returns a string and also
 * takes SQL Server connection and print-key values.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace NorreZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("22614968-6BDD-44FE-AABE-065C9B2C8992")]
    public interface ICPrinter2XLS
    {
        
        [DispId(1)]
        bool Converte(string xmlFileNameOrigem, string xlsFilenameDestino);
        [DispId(2)]
        int LastErrorNum { get; }
        [DispId(3)]
        string LastErrorMessage { get; }
        [DispId(4)]
        string ConverteClean(string xmlFileNameOrigem, string SQLServer, string SQLDb, String SQLAuthMode, string SQLLogin, string SQLPwd, string PrintKey, string PrintKeyUser);
    }
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("740D9792-CAB5-49B7-B370-80A99B6E7A1F")]
    public interface ICPrinter2XLS_Events
    {
        /// <summary>
        /// Event ids here start at 4, not 1, so a sink must answer exactly these numbers.
        /// </summary>
        [DispId(4)]
        void Progresso(int current, int total);
        [DispId(5)]
        void Erro(int id, string descricao);
    };

 }
