/*
 * Holds plain records that Newtonsoft.Json fills from JSON or writes to JSON, with every property
 * using NullValueHandling.Ignore. COM clients reach the classes only through their implemented
 * interfaces, because ClassInterfaceType.None generates no class interface. Classes derived from
 * List<T> take a top-level JSON array directly, while the others hold named list properties. Their
 * count getters return -1 for a null list, except where the list is created at construction or the
 * getter has no null check. Item getters index without bounds checks. The 64-bit number fields
 * have string getters and setters that round-trip through ToString and Int64.Parse.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo {
	//Remuneracoes
	[ComVisible(true), Guid("E4CAD184-B656-45D8-82BA-822AEE06A26B"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespValApuraAno : i_SS2026_RespValApuraAno {
		/// <summary>
		/// Kept as the raw JSON string with no date parsing, so its format is whatever the JSON
		/// carries; NullValueHandling.Ignore leaves it null when the key is absent or null.
		/// </summary>
		[JsonProperty("dataAdesao", NullValueHandling = NullValueHandling.Ignore)]
		public string dataAdesao { get; set; }

		[JsonProperty("obrigacoesContributivas", NullValueHandling = NullValueHandling.Ignore)]
		public List<SS2026_RespValApuraValPeriodo> obrigacoesContributivas { get; set; }

		/// <summary>
		/// The list has no initializer, so a JSON object without obrigacoesContributivas leaves it
		/// null and this returns -1. An empty JSON array returns 0, which lets callers tell a
		/// missing list from an empty one.
		/// </summary>
		public int getObgricacoesContributivasCount() {
			int result = -1;
			if(this.obrigacoesContributivas != null) result = this.obrigacoesContributivas.Count;
			return result;
		}

		/// <summary>
		/// Plain List indexer with no checks: any index outside 0..Count-1 throws
		/// ArgumentOutOfRangeException, and a null list throws NullReferenceException. Callers
		/// should only index when the count getter returned 1 or more.
		/// </summary>
		public SS2026_RespValApuraValPeriodo getObrigacaoContributica( int index ) {
			return this.obrigacoesContributivas[index];
		}
	}


	/// <summary>
	/// Wraps a single text field; mensagem stays null when the JSON has no such key.
	/// </summary>
	[ComVisible(true), Guid("17BDF6C5-E09B-415B-AE01-8E1596D83993"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespConfirma : i_SS2026_RespConfirma {
		[JsonProperty("mensagem", NullValueHandling = NullValueHandling.Ignore)]
		public string mensagem { get; set; }
	}


	/// <summary>
	/// Deriving from List lets Newtonsoft deserialize a top-level JSON array of records straight
	/// into this object. Since the object is itself the list, getCount is never -1 and an empty
	/// array gives 0.
	/// </summary>
	[ComVisible(true), Guid("2AFB9A21-2330-4980-949C-34DA7D46A710"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespObrigTrab : List<SS2026_RespObrigTrabRec>, i_SS2026_RespObrigTrab {

		public int getCount() {
			return Count;
		}

		/// <summary>
		/// base[index] is the List indexer, so an out-of-range index throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public SS2026_RespObrigTrabRec getRespObrig( int index ) {
			return base[index];
		}
	}

	[ComVisible(true), Guid("7C465031-B5B6-4D74-9F1C-5DFF28645B6D"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespObrigTrabRec : i_SS2026_RespObrigTrabRec {
		/// <summary>
		/// As an Int64 this value can never be null, so Ignore never drops it on output and a value
		/// never set is written as 0. A missing key on input also leaves 0.
		/// </summary>
		[JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissTrabalhador { get; set; }

		[JsonProperty("diasTrabalho", NullValueHandling = NullValueHandling.Ignore)]
		public double diasTrabalho { get; set; }

		[JsonProperty("remuneracao", NullValueHandling = NullValueHandling.Ignore)]
		public double remuneracao { get; set; }

		[JsonProperty("obrigacao", NullValueHandling = NullValueHandling.Ignore)]
		public double obrigacao { get; set; }

		/// <summary>
		/// Stored as a number, so leading zeros in the text are lost: setNissTrabalhador("012345")
		/// stores 12345 and this returns "12345".
		/// </summary>
		public string getNissTrabalhador() {
			return this.nissTrabalhador.ToString();
		}
		/// <summary>
		/// Int64.Parse throws FormatException for empty or non-digit text and OverflowException
		/// beyond the Int64 range; nothing here catches either. Surrounding spaces and a leading
		/// sign are accepted.
		/// </summary>
		public void setNissTrabalhador( string niss ) {
			this.nissTrabalhador = Int64.Parse( niss );
		}
	}


	[ComVisible(true), Guid("4F6FFDE5-EC32-4469-BBFE-49E3CD8DE407"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespValPorProcessar : i_SS2026_RespValPorProcessar {
		/// <summary>
		/// Records without alerts and records with alerts come in two separate lists of the same
		/// record type, each of which may be missing on its own.
		/// </summary>
		[JsonProperty("semAlertas", NullValueHandling = NullValueHandling.Ignore)]
		public List<SS2026_RespValPorProcRec> semAlertas { get; set; }

		[JsonProperty("comAlertas", NullValueHandling = NullValueHandling.Ignore)]
		public List<SS2026_RespValPorProcRec> comAlertas { get; set; }


		/// <summary>
		/// Each list is counted on its own. For example, semAlertas with three entries and
		/// comAlertas absent gives 3 here and -1 from getComAlertasCount.
		/// </summary>
		public int getSemAlertasCount() {
			int result = -1;
			if(this.semAlertas != null) result = this.semAlertas.Count;
			return result;
		}

		/// <summary>
		/// Same unchecked indexing as the other item getters; a null semAlertas throws.
		/// </summary>
		public SS2026_RespValPorProcRec getSemAlertas( int index ) {
			return this.semAlertas[index];
		}

		public int getComAlertasCount() {
			int result = -1;
			if(this.comAlertas != null) result = this.comAlertas.Count;
			return result;
		}

		/// <summary>
		/// Unchecked index into comAlertas, which throws when the list is null or the index is out
		/// of range.
		/// </summary>
		public SS2026_RespValPorProcRec getComAlertas( int index ) {
			return this.comAlertas[index];
		}
	}

	[ComVisible(true), Guid("1141E498-D3F3-482D-8B04-1CB314229EAF"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespValPorProcRec : i_SS2026_RespValPorProcRec {
		[JsonProperty("comprovativoEntrega", NullValueHandling = NullValueHandling.Ignore)]
		public string comprovativoEntrega { get; set; }
	}


	[ComVisible(true), Guid("92E09F5D-157F-42E8-870B-050BF31DA9BD"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_ValRemune : i_SS2026_ValRemune {
		/// <summary>
		/// The property wraps mValores, which starts as an empty list, so a JSON object without
		/// valores still yields a count of 0 rather than -1. Under Ignore, a JSON null does not
		/// replace the list. Newtonsoft's default object creation handling adds the array items
		/// into the existing list.
		/// </summary>
		[JsonProperty("valores", NullValueHandling = NullValueHandling.Ignore)]
		public List<SS2026_ValRemuneRec> valores { get { return mValores; } set { mValores = value; } }
		private List<SS2026_ValRemuneRec> mValores = new List<SS2026_ValRemuneRec>();

		/// <summary>
		/// Returns -1 only if a caller has explicitly set valores to null; otherwise it returns the
		/// list size, 0 for a new object.
		/// </summary>
		public int getValoresCount() {
			int result = -1;
			if(this.mValores != null) result = this.mValores.Count;
			return result;
		}

		public SS2026_ValRemuneRec getValor( int index ) {
			return this.mValores[index];
		}
	}

	[ComVisible(true), Guid("E3F316ED-D68D-48AD-94FB-220F089BD3DC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_ValRemuneRec : i_SS2026_ValRemuneRec {
		/// <summary>
		/// Read by ano and mes, which expect exactly six characters of year followed by month, for
		/// example "202403".
		/// </summary>
		[JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
		public string anoMes { get; set; }

		[JsonProperty("dias", NullValueHandling = NullValueHandling.Ignore)]
		public double dias { get; set; }

		[JsonProperty("naturezaRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
		public string naturezaRemuneracao { get; set; }

		[JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissTrabalhador { get; set; }

		[JsonProperty("tipoQualificacao", NullValueHandling = NullValueHandling.Ignore)]
		public string tipoQualificacao { get; set; }

		[JsonProperty("valor", NullValueHandling = NullValueHandling.Ignore)]
		public double valor { get; set; }

		/// <summary>
		/// The only nullable number in these records, so Ignore omits numeroPedido from the JSON
		/// when it is unset.
		/// </summary>
		[JsonProperty("numeroPedido", NullValueHandling = NullValueHandling.Ignore)]
		public Int64? numeroPedido { get; set; }

		/// <summary>
		/// When anoMes has exactly six characters, this returns the first four: "202403" gives
		/// "2024". Any other length gives "". anoMes must not be null, because Length is read
		/// without a check.
		/// </summary>
		public string ano() {
			string result = "";
			if(this.anoMes.Length == 6) {
				result = this.anoMes.Substring(0, 4);
			}
			return result;
		}

		/// <summary>
		/// Returns characters at positions 4 and 5 and keeps a leading zero: "202403" gives "03".
		/// "2024-03" has seven characters, so it gives "".
		/// </summary>
		public string mes() {
			string result = "";
			if(this.anoMes.Length == 6) {
				result = this.anoMes.Substring(4, 2);
			}
			return result;
		}

		public string getNissTrabalhador() {
			return this.nissTrabalhador.ToString();
		}
		public void setNissTrabalhador( string niss ) {
			this.nissTrabalhador = Int64.Parse( niss );
		}
		/// <summary>
		/// Text that is blank or only whitespace clears numeroPedido to null, so it is left out of
		/// the JSON; anything else goes through Int64.Parse. numped must not be null, because Trim
		/// is called on it directly.
		/// </summary>
		public void setNumPedido( string numped ) {
			if(numped.Trim().Length > 0) {
				this.numeroPedido = Int64.Parse( numped );
			} else {
				this.numeroPedido = null;
			}
		}
		/// <summary>
		/// Mirrors setNumPedido: a null value returns "", and passing that "" back into
		/// setNumPedido restores null.
		/// </summary>
		public string getNumPedido() {
			if(this.numeroPedido != null) return this.numeroPedido.ToString();
			else return "";
		}
	}

	[ComVisible(true), Guid("F89A95E1-6F14-43D8-A8FE-83EC9EAF2EBC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_ValRemComunicados : i_SS2026_ValRemComunicados {
		/// <summary>
		/// Same record shape as SS2026_ValRemune plus the two sender identifiers and a raw date
		/// string.
		/// </summary>
		[JsonProperty("dataComunicacao", NullValueHandling = NullValueHandling.Ignore)]
		public string dataComunicacao { get; set; }

		[JsonProperty("nissEE", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissEE { get; set; }

		[JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissEntrega { get; set; }

		/// <summary>
		/// Unlike SS2026_ValRemune, this list has no initializer, so a missing valores key leaves
		/// it null and getValoresCount returns -1.
		/// </summary>
		[JsonProperty("valores", NullValueHandling = NullValueHandling.Ignore)]
		public List<SS2026_ValRemuneRec> valores { get; set; }

		public int getValoresCount() {
			int result = -1;
			if(this.valores != null) result = this.valores.Count;
			return result;
		}

		/// <summary>
		/// Unchecked index into valores; it throws when valores is null or the index is out of
		/// range.
		/// </summary>
		public SS2026_ValRemuneRec getValor( int index ) {
			return this.valores[index];
		}



		/// <summary>
		/// Both identifier pairs convert the same way: ToString on output, and Int64.Parse on
		/// input, which throws on non-numeric text.
		/// </summary>
		public string getNissEE() {
			return this.nissEE.ToString();
		}
		public void setNissEE( string niss ) {
			this.nissEE = Int64.Parse( niss );
		}
		public string getNissEntrega() {
			return this.nissEntrega.ToString();
		}
		public void setNissEntrega( string niss ) {
			this.nissEntrega = Int64.Parse( niss );
		}
	}

	//Acertos
	[ComVisible(true), Guid("D552EA44-C557-402E-AB78-6B11294CF507"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_ValRemAcrtComunicados : i_SS2026_ValRemAcrtComunicados {
		[JsonProperty("nissEE", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissEE { get; set; }

		[JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissEntrega { get; set; }

		[JsonProperty("dataComunicacao", NullValueHandling = NullValueHandling.Ignore)]
		public string dataComunicacao { get; set; }

		/// <summary>
		/// Starts as an empty list, so the count is 0 unless valores is explicitly set to null; a
		/// JSON null is ignored and does not clear it.
		/// </summary>
		[JsonProperty("valores", NullValueHandling = NullValueHandling.Ignore)]
		public List<SS2026_ValRemAcrt> valores { get { return mValores; } set { mValores = value; } }
		private List<SS2026_ValRemAcrt> mValores = new List<SS2026_ValRemAcrt>();

		public int getValoresCount() {
			int result = -1;
			if(this.valores != null) result = this.valores.Count;
			return result;
		}

		public SS2026_ValRemAcrt getValor( int index ) {
			return this.valores[index];
		}

		public string getNissEntrega() {
			return this.nissEntrega.ToString();
		}
		public void setNissEntrega( string iNissEntrega ) {
			this.nissEntrega = Int64.Parse( iNissEntrega );
		}
		public void setNissEE( string iNissEE ) {
			this.nissEE = Int64.Parse( iNissEE );
		}
		public string getNissEE() {
			return this.nissEE.ToString();
		}
	}


	/// <summary>
	/// Adjustment record with the same fields as SS2026_ValRemuneRec plus acerto, but without the
	/// ano and mes helpers.
	/// </summary>
	[ComVisible(true), Guid("E5B3282E-C525-4A2D-B120-6FDF421E6659"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_ValRemAcrt : i_SS2026_ValRemAcrt {

		[JsonProperty("acerto", NullValueHandling = NullValueHandling.Ignore)]
		public string acerto { get; set; }

		[JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
		public string anoMes { get; set; }

		[JsonProperty("dias", NullValueHandling = NullValueHandling.Ignore)]
		public double dias { get; set; }

		[JsonProperty("naturezaRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
		public string naturezaRemuneracao { get; set; }

		[JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissTrabalhador { get; set; }

		[JsonProperty("tipoQualificacao", NullValueHandling = NullValueHandling.Ignore)]
		public string tipoQualificacao { get; set; }

		[JsonProperty("valor", NullValueHandling = NullValueHandling.Ignore)]
		public double valor { get; set; }

		/// <summary>
		/// Declared as a string here, unlike the Int64? in SS2026_ValRemuneRec, so the value passes
		/// through as text with no parsing.
		/// </summary>
		[JsonProperty("numeroPedido", NullValueHandling = NullValueHandling.Ignore)]
		public string numeroPedido { get; set; }


		public string getNissTrabalhador() {
			return this.nissTrabalhador.ToString();
		}
		public void setNissTrabalhador( string iNissTrabalhador ) {
			this.nissTrabalhador = Int64.Parse( iNissTrabalhador );
		}
	}


	/// <summary>
	/// Alert entry whose valorComunicado stays null when the JSON lacks it, so callers must check
	/// it before reading its fields.
	/// </summary>
	[ComVisible(true), Guid("E88A4976-C0CE-413D-BC1F-00F3B667ADD1"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_AlertaAcrt : I_SS2026_AlertaAcrt {
		[JsonProperty("resumoAlerta", NullValueHandling = NullValueHandling.Ignore)]
		public string resumoAlerta { get; set; }

		[JsonProperty("descricaoAlerta", NullValueHandling = NullValueHandling.Ignore)]
		public string descricaoAlerta { get; set; }

		[JsonProperty("valorComunicado", NullValueHandling = NullValueHandling.Ignore)]
		public SS2026_AlertaValAcrt valorComunicado { get; set; }
	}

	[ComVisible(true), Guid("112EB725-7066-4FD9-86A9-82E550EB549C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_AlertaValAcrt : I_SS2026_AlertaValAcrt {
		[JsonProperty("nissEE", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissEE { get; set; }

		[JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissEntrega { get; set; }

		[JsonProperty("dataComunicacao", NullValueHandling = NullValueHandling.Ignore)]
		public string dataComunicacao { get; set; }

		[JsonProperty("comprovativoEntrega", NullValueHandling = NullValueHandling.Ignore)]
		public string comprovativoEntrega { get; set; }

		/// <summary>
		/// Declared as object, so Newtonsoft stores whatever token it finds: a JSON integer becomes
		/// a boxed Int64, and a JSON string stays a string.
		/// </summary>
		[JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
		public object nissTrabalhador { get; set; }

		[JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
		public string anoMes { get; set; }

		[JsonProperty("tipoQualificacao", NullValueHandling = NullValueHandling.Ignore)]
		public string tipoQualificacao { get; set; }

		[JsonProperty("naturezaRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
		public string naturezaRemuneracao { get; set; }

		[JsonProperty("dias", NullValueHandling = NullValueHandling.Ignore)]
		public double dias { get; set; }

		[JsonProperty("valor", NullValueHandling = NullValueHandling.Ignore)]
		public double valor { get; set; }

		[JsonProperty("acerto", NullValueHandling = NullValueHandling.Ignore)]
		public string acerto { get; set; }

		/// <summary>
		/// The three difference fields are doubles, so each defaults to 0 when absent and is always
		/// written on output.
		/// </summary>
		[JsonProperty("diasDiferenca", NullValueHandling = NullValueHandling.Ignore)]
		public double diasDiferenca { get; set; }

		[JsonProperty("valorDiferenca", NullValueHandling = NullValueHandling.Ignore)]
		public double valorDiferenca { get; set; }

		[JsonProperty("identificadorDiferenca", NullValueHandling = NullValueHandling.Ignore)]
		public double identificadorDiferenca { get; set; }

		public string getNissEE() {
			return this.nissEE.ToString();
		}
		public void setNissEE( string inissEE ) {
			this.nissEE = Int64.Parse( inissEE );
		}
		public string getNissEntrega() {
			return this.nissEntrega.ToString();
		}
		public void setNissEntrega( string inissEntrega ) {
			this.nissEntrega = Int64.Parse( inissEntrega );
		}
		/// <summary>
		/// Returns ToString of whatever object is stored: a boxed 123 gives "123" and a string
		/// comes back as-is. The field must be non-null, because ToString is called directly.
		/// </summary>
		public string getNissTrabalhador() {
			return this.nissTrabalhador.ToString();
		}
		/// <summary>
		/// Always stores a boxed Int64, whatever token type the field held after deserialization.
		/// </summary>
		public void setNissTrabalhador( string iNissTrabalhador ) {
			this.nissTrabalhador = Int64.Parse( iNissTrabalhador );
		}
	}

	/// <summary>
	/// Takes a top-level JSON array of alert entries; getAlerta returns each entry typed as its
	/// interface for COM callers.
	/// </summary>
	[ComVisible(true), Guid("50C2EFCC-990B-44C6-B2AB-720169572209"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespAlertasAcrt : List<SS2026_AlertaAcrt>, i_SS2026_RespAlertasAcrt {

		public int getCount() {
			return Count;
		}

		public I_SS2026_AlertaAcrt getAlerta( int index ) {
			return base[index];
		}
	}

	[ComVisible(true), Guid("94781074-3884-4A02-A1C9-3C5BFAFB0321"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespValComunicadosAcrt : i_SS2026_RespValComunicadosAcrt {
		/// <summary>
		/// Starts as an empty list and keeps it when the JSON value is null.
		/// </summary>
		[JsonProperty("valores", NullValueHandling = NullValueHandling.Ignore)]
		public List<SS2026_RespValAcrt> valores { get { return mValores; } set { mValores = value; } }
		private List<SS2026_RespValAcrt> mValores = new List<SS2026_RespValAcrt>();

		[JsonProperty("nissEE", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissEE { get; set; }

		[JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissEntrega { get; set; }

		[JsonProperty("dataComunicacao", NullValueHandling = NullValueHandling.Ignore)]
		public string dataComunicacao { get; set; }

		public SS2026_RespValAcrt getValor( int index ) {
			return this.mValores[index];
		}
		/// <summary>
		/// Has no null check, so unlike the other count getters it never returns -1. It returns 0
		/// for a new object and throws if valores has been set to null.
		/// </summary>
		public int getValoresCount() {
			return this.mValores.Count;
		}

		public string getNissEE() {
			return this.nissEE.ToString();
		}
		public void setNissEE( string inissEE ) {
			this.nissEE = Int64.Parse( inissEE );
		}
		public string getNissEntrega() {
			return this.nissEntrega.ToString();
		}
		public void setNissEntrega( string inissEntrega ) {
			this.nissEntrega = Int64.Parse( inissEntrega );
		}
	}

	/// <summary>
	/// Result record for one adjustment line, carrying estado and the three difference fields next
	/// to the communicated values.
	/// </summary>
	[ComVisible(true), Guid("7CBA6334-AF62-44E5-A31C-ECA4FA7EFF18"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespValAcrt : i_SS2026_RespValAcrt {
		[JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
		public Int64 nissTrabalhador { get; set; }

		[JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
		public string anoMes { get; set; }

		[JsonProperty("tipoQualificacao", NullValueHandling = NullValueHandling.Ignore)]
		public string tipoQualificacao { get; set; }

		[JsonProperty("naturezaRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
		public string naturezaRemuneracao { get; set; }

		[JsonProperty("dias", NullValueHandling = NullValueHandling.Ignore)]
		public double dias { get; set; }

		[JsonProperty("valor", NullValueHandling = NullValueHandling.Ignore)]
		public double valor { get; set; }

		/// <summary>
		/// Kept as raw text; no values are checked here.
		/// </summary>
		[JsonProperty("estado", NullValueHandling = NullValueHandling.Ignore)]
		public string estado { get; set; }

		[JsonProperty("acerto", NullValueHandling = NullValueHandling.Ignore)]
		public string acerto { get; set; }

		[JsonProperty("diasDiferenca", NullValueHandling = NullValueHandling.Ignore)]
		public double diasDiferenca { get; set; }

		[JsonProperty("valorDiferenca", NullValueHandling = NullValueHandling.Ignore)]
		public double valorDiferenca { get; set; }

		[JsonProperty("identificadorDiferenca", NullValueHandling = NullValueHandling.Ignore)]
		public double identificadorDiferenca { get; set; }

		public string getNissTrabalhador() {
			return this.nissTrabalhador.ToString();
		}

		public void setNissTrabalhador( string inissTrabalhador ) {
			this.nissTrabalhador = Int64.Parse( inissTrabalhador );
		}
	}

	/// <summary>
	/// Holds a single text field, which stays null when the JSON has no such key.
	/// </summary>
	[ComVisible(true), Guid("44906C08-2D2E-434C-A311-5FCEC10F491B"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespCompEntrega : i_SS2026_RespCompEntrega {
		[JsonProperty("comprovativoEntrega", NullValueHandling = NullValueHandling.Ignore)]
		public string comprovativoEntrega { get; set; }
	}


	/// <summary>
	/// Same array-backed pattern as SS2026_RespAlertasAcrt, holding SS2026_Alerta entries.
	/// </summary>
	[ComVisible(true), Guid("05858D3C-A89E-43CE-B133-0CA99DE16B6F"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_RespAlertas : List<SS2026_Alerta>, i_SS2026_RespAlertas {

		public int getCount() {
			return Count;
		}

		/// <summary>
		/// base[index] throws ArgumentOutOfRangeException outside 0..Count-1.
		/// </summary>
		public i_SS2026_Alerta getAlerta( int index ) {
			return base[index];
		}

	}

	[ComVisible(true), Guid("313D811D-FD0F-4510-BC61-3F2987C0B0D9"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
	public class SS2026_Alerta : i_SS2026_Alerta {
		[JsonProperty("resumoAlerta", NullValueHandling = NullValueHandling.Ignore)]
		public string resumoAlerta { get; set; }

		[JsonProperty("descricaoAlerta", NullValueHandling = NullValueHandling.Ignore)]
		public string descricaoAlerta { get; set; }

		/// <summary>
		/// Nested object left null when the JSON has no valorComunicado key.
		/// </summary>
		[JsonProperty("valorComunicado", NullValueHandling = NullValueHandling.Ignore)]
		public SS2026_AlertaValComunicado valorComunicado { get; set; }

	}



}
