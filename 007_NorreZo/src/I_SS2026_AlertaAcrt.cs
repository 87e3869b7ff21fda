/*
 * Declares a COM dispatch interface for an alert with summary and description strings plus a
 * nested SS2026_AlertaValAcrt object with the reported values. No member carries a DispId, so the
 * runtime assigns them instead of this declaration.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Norrezo
{
    [ComVisible(true), Guid("384021D9-2B13-4CAC-8632-3D9795D2D731"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface I_SS2026_AlertaAcrt {
		string resumoAlerta
        {
			set;
			get;
		}
		string descricaoAlerta
        {
			set;
			get;
		}
        SS2026_AlertaValAcrt valorComunicado
        {
			get;set;
		}
    }
}
