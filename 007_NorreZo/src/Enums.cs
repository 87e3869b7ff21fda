using System.Runtime.InteropServices;

// Enums that the COM interfaces and classes take. Members are those the code names; hosts pass
// them as plain ints.

namespace NorreZo
{
    // FileUtils.ShowBrowseForFolder: the folder the dialog starts in.
    [ComVisible(true)]
    public enum browseForFolderInitDir : int
    {
        ebDesktop = 0, ebApplicationData, ebCommonApplicationData, ebCommonProgramFiles, ebCookies,
        ebDesktopDirectory, ebFavorites, ebHistory, ebInternetCache, ebLocalApplicationData,
        ebMyComputer, ebMyDocuments, ebMyMusic, ebMyPictures, ebPersonal, ebProgramFiles, ebPrograms,
        ebRecent, ebSendTo, ebStartMenu, ebStartup, ebSystem, ebTemplates
    }

    // cExcelUtilities.SetValue: horizontal alignment and kind of value of a cell.
    [ComVisible(true)]
    public enum XLAlign : int
    {
        xlDefault = 0, xlLeft, xlCenter, xlRight
    }

    [ComVisible(true)]
    public enum XTipoCampo : int
    {
        xtDefault = 0, xtValor, xtPercent, xtDdMmYyyy
    }

    // ISO7064: the single-character systems are below 10, the two-character ones 10 and above.
    [ComVisible(true)]
    public enum eModRadix : int
    {
        Mod_11_10 = 1, Mod_27_26 = 2, Mod_37_36 = 3,
        Mod_97_10 = 10, Mod_661_26 = 11, Mod_1271_36 = 12
    }

    // Segurança Social 2026 contract (NorreZo.Contracts.cs); the contract names no members.
    [ComVisible(true)]
    public enum SS2026_EstadoPedido : int
    {
    }

    [ComVisible(true)]
    public enum SS2026_EstadoPedidoAct : int
    {
    }

    [ComVisible(true)]
    public enum SS2026_CtxFicheiro : int
    {
    }
}

namespace Norrezo
{
    // E_MailKit: how a mail account sends; stored as a number in ECU4_Mail.ComType.
    [ComVisible(true)]
    public enum E_MailKit_ComType : int
    {
        comSMTP = 0, comO365, comGoogle, comHotmail, comOutlookApp
    }

    // Cast by number to MailKit's SecureSocketOptions, so numbered as that enum.
    [ComVisible(true)]
    public enum E_MailKit_SSLOptions : int
    {
        None = 0, Auto = 1, SslOnConnect = 2, StartTls = 3, StartTlsWhenAvailable = 4
    }

    // IcDecContabSubmit.SubmitDeclaracao contract; the contract names no members.
    [ComVisible(true)]
    public enum decContabTipoDec : int
    {
    }

    [ComVisible(true)]
    public enum decContabTipoOp : int
    {
    }
}
