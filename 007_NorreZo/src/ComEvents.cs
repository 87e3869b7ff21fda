using System.Runtime.InteropServices;

// Outgoing (event) interfaces named by the COM classes' ComSourceInterfaces. The classes raise no
// events through them, so they have no members.

namespace NorreZo
{
    [ComVisible(true), Guid("F276A5CD-E4A1-48C7-836A-2B9D843C3E15"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCSegSoc4_Events
    {
    }

    [ComVisible(true), Guid("DAE3BFC5-75D1-445D-93C1-C1E0656B917A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCAT_Sr_Events
    {
    }

    [ComVisible(true), Guid("659383ED-17C3-416E-9683-FB91B4FF75BA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icATDecContabilidade_Events
    {
    }

    [ComVisible(true), Guid("A61F39E9-4312-4272-9E98-2AC83CBE35A1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icShellExec_Events
    {
    }

    [ComVisible(true), Guid("A18BEAE3-C0AD-4A47-827F-7D7B7C21D4D8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icOutlookMail_Events
    {
    }

    [ComVisible(true), Guid("DD327DAB-697E-4491-ADDC-E6B4FFFB0183"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface eSaphetyCommunication2_Events
    {
    }

    [ComVisible(true), Guid("CE385099-B845-49D3-A9CC-D08D079C48DF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface cSeres_Events
    {
    }

    [ComVisible(true), Guid("927A9A51-BEC5-47E1-BB5F-E178D3103A65"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISO7064_Events
    {
    }

    [ComVisible(true), Guid("9DF8609C-FBCC-4B54-BA25-17C86C617CBA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQRCode_Events
    {
    }

    [ComVisible(true), Guid("AE03ADF1-2B12-4011-9D37-84CA6CE0CA6E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQRCodeConfig_Events
    {
    }

    [ComVisible(true), Guid("1A4E80E7-EBC5-438C-85B4-F05214A3DACE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IETiffPageExtractor_Events
    {
    }

    [ComVisible(true), Guid("11DD9D7A-D983-4D93-866F-75C68159519D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEBarCode_Events
    {
    }

    [ComVisible(true), Guid("526C45EE-E92A-4379-9C44-41D3228342F8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEBarCodeProcessor_Events
    {
    }

    [ComVisible(true), Guid("1004B46C-8FEA-4CF9-81B7-1FE49393FE99"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICSelPrinter_Events
    {
    }
}

namespace Norrezo
{
    [ComVisible(true), Guid("94D45A7F-5DAF-45A1-9BC4-70E978700F2C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icObrigAcessorias_Events
    {
    }

    [ComVisible(true), Guid("16056759-FCAD-4DFB-8EE4-7806F9E6E034"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icXmlUtilsNode_Events
    {
    }

    [ComVisible(true), Guid("4BFB2FA0-0577-4C53-AE9D-C03FB2ADF477"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icXmlUtilsError_Events
    {
    }

    [ComVisible(true), Guid("468B2EE4-A191-43A0-865B-C804B4263BDF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icExcelUtilities_Events
    {
    }

    [ComVisible(true), Guid("3CB76383-C55C-4B1C-8AFC-28502F2B9706"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJALRIDORMensagens_Events
    {
    }

    [ComVisible(true), Guid("78190968-FF39-4971-B58F-B349CD1FF09B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCAt_Events
    {
    }

    [ComVisible(true), Guid("CC960EA8-7A8E-47D8-8351-5DFAA957CDC6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCAtDadosTransp_Events
    {
    }

    [ComVisible(true), Guid("B9FCFB46-0F66-496E-8659-844FF788BD4C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCAndroidImportServiceClient_Events
    {
    }

    [ComVisible(true), Guid("6C5F1A60-1C46-4C70-8219-400291ECBDAC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface eILinkCommunication_Events
    {
    }

    [ComVisible(true), Guid("83415E9A-BC80-4C27-9B64-31FE456693C8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface cYetSpace_Events
    {
    }

    [ComVisible(true), Guid("02187B20-D588-47AA-8ED5-0FE6E8173DEE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcMAPIEvents
    {
    }

    [ComVisible(true), Guid("A867033D-1769-4457-BCAB-CD88B7DAE4D1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQR_VbFile_Events
    {
    }

    [ComVisible(true), Guid("5DD34855-3EF0-4984-9A78-8FB380849B68"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IE_MailKitEvents
    {
    }

    [ComVisible(true), Guid("BD928100-C077-4923-BCE4-BAD8E70DAF5B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEPDFTextObject_Events
    {
    }

    [ComVisible(true), Guid("3535B00B-4825-48FC-AED7-7F1A8EBF02A8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEPDFPage_Events
    {
    }
}
