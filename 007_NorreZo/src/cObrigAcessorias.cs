/*
 * COM-visible result types for submitting and querying declarations. cObrigAcessoriasResult
 * carries a code and message, lists of errors and alerts, submission identifiers, a list of
 * declarations and payment data. Each declaration carries its own error list, and errors and
 * alerts share one record type of strings. All lists are internal: code in this assembly fills
 * them, and COM clients read them through paired count and index getters. Every string defaults to
 * empty, and the full constructor of the error record turns null arguments into "".
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Norrezo {
  /// <summary>
  /// ClassInterfaceType.None exposes members to COM only through the implemented interface, and
  /// ComSourceInterfaces declares the event interface COM clients may sink.
  /// </summary>
  [ComVisible(true), Guid("DA841636-B5D0-42AF-8D80-980CB9AD76B6"), ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(icObrigAcessorias_Events))]
  public class cObrigAcessoriasResult : icObrigAcessoriasResult {
    public Int32 Codigo { get { return mCodigo; } set { mCodigo = value; } }
    public String Mensagem { get { return mMensagem; } set { mMensagem = value; } }

    /// <summary>
    /// Count and index pairs stand in for the List, which is not exposed over COM. An index outside
    /// 0..count-1 throws ArgumentOutOfRangeException.
    /// </summary>
    public Int32 getAlertasCount() { return mAlertas.Count; }
    public cObrigAcessoriasErroAlert getAlerta(Int32 index) { return mAlertas[index]; }

    public Int32 getErrosCount() { return mErros.Count; }
    public cObrigAcessoriasErroAlert getErro(Int32 index) { return mErros[index]; }

    public Boolean TemMaisErros { get { return mTemMaisErros; } set { mTemMaisErros = value; } }
    public Boolean TemMaisAlertas { get { return mTemMaisAlertas; } set { mTemMaisAlertas = value; } }

    public String SubmeteID { get { return mSubmeteID; } set { mSubmeteID = value; } }
    public String SubmeteData { get { return mSubmeteData; } set { mSubmeteData = value; } }
    /// <summary>
    /// Month as an integer, unlike cObrigAcessoriasConsultaDecl.Mes, which is a string.
    /// </summary>
    public Int32 Mes { get { return mMes; } set { mMes = value; } }

    /// <summary>
    /// Each returned declaration has its own error list, separate from the errors held on this
    /// result.
    /// </summary>
    public cObrigAcessoriasConsultaDecl getDeclaracoes(Int32 index) { return mDeclaracoes[index]; }
    public Int32 getDeclaracoesCount() { return mDeclaracoes.Count; }

    /// <summary>
    /// Reads and writes mComprovativoTempFileName; the property name and field name differ.
    /// </summary>
    public String Entrega_Pag_TempFile { get { return mComprovativoTempFileName; } set { mComprovativoTempFileName = value; } }

    public String DadosPag_Entidade { get { return mDadosPag_Entidade; } set { mDadosPag_Entidade = value; } }
    public String DadosPag_Referencia { get { return mDadosPag_Referencia; } set { mDadosPag_Referencia = value; } }
    public Double DadosPag_Montante { get { return mDadosPag_Montante; } set { mDadosPag_Montante = value; } }
    public String DadosPag_NIF { get { return mDadosPag_NIF; } set { mDadosPag_NIF = value; } }
    public String DadosPag_Periodo { get { return mDadosPag_Periodo; } set { mDadosPag_Periodo = value; } }
    public String DadosPag_DataLimite { get { return mDadosPag_DataLimite; } set { mDadosPag_DataLimite = value; } }

    private Int32 mCodigo = 0;
    private String mMensagem = "";
    /// <summary>
    /// Internal so only this assembly adds entries; the count and index getters above are the only
    /// way external callers can read them.
    /// </summary>
    internal List<cObrigAcessoriasErroAlert> mErros = new List<cObrigAcessoriasErroAlert>();
    internal List<cObrigAcessoriasErroAlert> mAlertas = new List<cObrigAcessoriasErroAlert>();
    internal List<cObrigAcessoriasConsultaDecl> mDeclaracoes = new List<cObrigAcessoriasConsultaDecl>();

    private Boolean mTemMaisErros = false;
    private Boolean mTemMaisAlertas = false;

    private String mSubmeteID = "";
    private String mSubmeteData = "";
    private Int32 mMes = 0;
    private String mComprovativoTempFileName = "";

    private String mDadosPag_Entidade = "";
    private String mDadosPag_Referencia = "";
    private double mDadosPag_Montante = 0;
    private String mDadosPag_NIF = "";
    private String mDadosPag_Periodo = "";
    private String mDadosPag_DataLimite = "";
  }

  [ComVisible(true), Guid("4720C8A6-CF0F-4F33-9491-5D5BC4AF9133"), ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(icObrigAcessorias_Events))]
  public class cObrigAcessoriasErroAlert : icObrigAcessoriasErroAlert {
    /// <summary>
    /// Auto-properties accept null when set directly; only the constructors replace null with "".
    /// </summary>
    public String Codigo { get; set; }
    public String Anexo { get; set; }
    public String Campo { get; set; }
    public String Linha { get; set; }
    public String FiCol { get; set; }
    public String FiLinha { get; set; }
    public String Mensagem { get; set; }
    public String Quadro { get; set; }
    public String Tabela { get; set; }

    /// <summary>
    /// Any null argument becomes "", so COM clients never receive null strings from a freshly built
    /// record. For example, passing null for iAnexo leaves Anexo as "" while the other fields keep
    /// their values.
    /// </summary>
    public cObrigAcessoriasErroAlert(String iCodigo, String iAnexo, String iCampo, String iLinha, String iFiCol, String iFiLinha, String iMensagem, String iQuadro, String iTabela) {
      if (iCodigo == null) iCodigo = "";
      if (iAnexo == null) iAnexo = "";
      if (iCampo == null) iCampo = "";
      if (iLinha == null) iLinha = "";
      if (iFiCol == null) iFiCol = "";
      if (iFiLinha == null) iFiLinha = "";
      if (iMensagem == null) iMensagem = "";
      if (iQuadro == null) iQuadro = "";
      if (iTabela == null) iTabela = "";
      Codigo = iCodigo; Anexo = iAnexo; Campo = iCampo; Linha = iLinha; FiCol = iFiCol; FiLinha = iFiLinha; Mensagem = iMensagem; Quadro = iQuadro; Tabela = iTabela;
    }
    /// <summary>
    /// A public parameterless constructor is what lets COM create the class; it gives every field
    /// an empty string.
    /// </summary>
    public cObrigAcessoriasErroAlert() {
      Codigo = ""; Anexo = ""; Campo = ""; Linha = ""; FiCol = ""; FiLinha = ""; Mensagem = ""; Quadro = ""; Tabela = "";
    }
  }

  [ComVisible(true), Guid("3E31DD16-EDA5-4C89-9F8A-AC261D0D1E32"), ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(icObrigAcessorias_Events))]
  public class cObrigAcessoriasConsultaDecl : icObrigAcessoriasConsultaDecl {
    public String IdDeclaracao { get { return mIdDeclaracao; } set { mIdDeclaracao = value; } }
    public String NomeFicheiro { get { return mNomeFicheiro; } set { mNomeFicheiro = value; } }
    public String Ano { get { return mAno; } set { mAno = value; } }
    /// <summary>
    /// Every field of this type, year and month included, is stored as a string and defaults to "".
    /// </summary>
    public String Mes { get { return mMes; } set { mMes = value; } }
    public String DataSubmissao { get { return mDataSubmissao; } set { mDataSubmissao = value; } }
    public String SitCodigo { get { return mSitCodigo; } set { mSitCodigo = value; } }
    public String SitDesc { get { return mSitDesc; } set { mSitDesc = value; } }
    public String SitData { get { return mSitData; } set { mSitData = value; } }
    public String ModoEntrega { get { return mModoEntrega; } set { mModoEntrega = value; } }
    public String TamanhoFicheiro { get { return mTamanhoFicheiro; } set { mTamanhoFicheiro = value; } }
    public String NifCC { get { return mNifCC; } set { mNifCC = value; } }
    public String NomeCC { get { return mNomeCC; } set { mNomeCC = value; } }

    /// <summary>
    /// The errors of this single declaration, filled by code in this assembly. Indexes run from 0
    /// to getErrosCount()-1.
    /// </summary>
    public Int32 getErrosCount() { return mErros.Count; }
    public cObrigAcessoriasErroAlert getErro(Int32 index) { return mErros[index]; }

    private String mIdDeclaracao = "";
    private String mNomeFicheiro = "";
    private String mAno = "";
    private String mMes = "";
    private String mDataSubmissao = "";
    private String mSitCodigo = "";
    private String mSitDesc = "";
    private String mSitData = "";
    private String mModoEntrega = "";
    private String mTamanhoFicheiro = "";
    private String mNifCC = "";
    private String mNomeCC = "";
    internal List<cObrigAcessoriasErroAlert> mErros = new List<cObrigAcessoriasErroAlert>();
  }
}
