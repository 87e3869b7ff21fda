/*
 * Declares a COM dispatch interface for one set of reported values. Dates, period, kinds and
 * acerto are strings, while days, amount and the three difference fields are doubles. The three
 * NISS values use get and set method pairs instead of properties, and no member carries a DispId.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("72A8085E-A01C-4738-8C72-AD357178A65C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface I_SS2026_AlertaValAcrt {
		string dataComunicacao
        {
			set;
			get;
		}
		string comprovativoEntrega
        {
			set;
			get;
		}
		string anoMes
        {
			set;
			get;
		}
		string tipoQualificacao
        {
			set;
			get;
		}
		string naturezaRemuneracao
        {
			set;
			get;
		}
		double dias
        {
			set;
			get;
		}
		double valor
        {
			set;
			get;
		}
		string acerto
        {
			set;
			get;
		}
		double diasDiferenca
        {
			set;
			get;
		}
		double valorDiferenca
        {
			set;
			get;
		}
		double identificadorDiferenca
        {
			set;
			get;
		}
		string getNissEE();
		void setNissEE(string inissEE);
		string getNissEntrega();
		void setNissEntrega(string inissEntrega);
		string getNissTrabalhador();
		void setNissTrabalhador(string iNissTrabalhador);
    }
}
