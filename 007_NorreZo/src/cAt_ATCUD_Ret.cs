/*
 * Defines the result objects filled by cATCUD. cATCUDReturn carries a code, a description and a
 * list of series. cATCUD_InfoSeries holds one series as read-only values, and gives its dates as
 * yyyy-MM-dd text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

namespace Norrezo
{
    /// <summary>
    /// Starts with code 0 and an empty description until a cATCUD method sets them.
    /// </summary>
    public class cATCUDReturn
    {
        private int mcode;
        private string mdesc;
        /// <summary>
        /// Created with the object, so it is never null, even when no series were returned.
        /// </summary>
        private List<cATCUD_InfoSeries> mInfoSerie = new List<cATCUD_InfoSeries>();

        public cATCUDReturn()
        {
            mcode = 0;
            mdesc = "";
            
        }

        public int Code
        {
            get { return mcode; }
            set { mcode = value; }
        }
        public string Description
        {
            get { return mdesc; }
            set { mdesc = value; }
        }

        /// <summary>
        /// Callers loop from 0 to this count minus one and read each series with InfoSerieGetInfo.
        /// </summary>
        public int InfoSeriesGetCount
        {
            get { return mInfoSerie.Count; }
        }

        /// <summary>
        /// An index outside 0 to count minus one throws ArgumentOutOfRangeException from the list.
        /// </summary>
        public cATCUD_InfoSeries InfoSerieGetInfo(int index)
        {
            return mInfoSerie[index];
        }

        /// <summary>
        /// Internal, so only code in this assembly can add series. Outside callers see the count
        /// and the indexer only.
        /// </summary>
        internal List<cATCUD_InfoSeries> InfoSeries
        {
            get { return mInfoSerie; }
        }


    }

    /// <summary>
    /// Values can only be set through the constructor. Afterwards they are exposed through getters
    /// alone.
    /// </summary>
    public class cATCUD_InfoSeries
    {
        private string mSerie = "";
        private string mTipoSerie = "";
        private string mClasseDoc = "";
        private string mTipoDoc = "";
        private int mNumeroIni = 0;
        private DateTime mDataIniUtiliza = DateTime.MinValue;
        /// <summary>
        /// With the parameterless constructor, this stays at Int32.MaxValue and the dates stay at
        /// DateTime.MinValue.
        /// </summary>
        private int mUltDocEmitido = Int32.MaxValue;
        private string mMeioProcessamento = "";
        private string mCertSoftware = "";
        private string mCodValidacaoSerie = "";

        private DateTime mDataRegisto = DateTime.MinValue;
        private string mEstado = "";
        private string mEstadoMotivo = "";
        private string mEstadoJustificacao = "";
        private DateTime mDataEstado = DateTime.MinValue;
        private string mNifComunicou = "";


        public cATCUD_InfoSeries()
        {
          
        }

        /// <summary>
        /// Copies every argument unchanged, in the order cATCUD.ConsultarSeries passes them.
        /// </summary>
        public cATCUD_InfoSeries(
            string iSerie, 
            string iTipoSerie, 
            string iClasseDoc, 
            string iTipoDoc, 
            int iNumeroIni, 
            DateTime iDataIniUtiliza, 
            int iUltDocEmitido, 
            string iMeioProcessamento,
            string iCertSoftware,
        string iCodValidacaoSerie,
        DateTime iDataRegisto, 
            string iEstado,
            string iEstadoMotivo, 
            string iEstadoJustificacao, 
            DateTime iDataEstado, 
            string iNifComunicou)
        {
            mSerie = iSerie;
            mTipoSerie = iTipoSerie;
            mClasseDoc = iClasseDoc;
            mTipoDoc = iTipoDoc;
            mNumeroIni = iNumeroIni;
            mDataIniUtiliza = iDataIniUtiliza;
            mUltDocEmitido = iUltDocEmitido;
            mMeioProcessamento = iMeioProcessamento;
            mCertSoftware = iCertSoftware;
            mCodValidacaoSerie = iCodValidacaoSerie;
            mDataRegisto = iDataRegisto;
            mEstado = iEstado;
            mEstadoMotivo = iEstadoMotivo;
            mEstadoJustificacao = iEstadoJustificacao;
            mDataEstado = iDataEstado;
            mNifComunicou = iNifComunicou;
        }

        public string Serie
        {
            get { return mSerie; }
        }

        public string TipoSerie
        {
            get { return mTipoSerie; }
        }

        public string ClasseDoc
        {
            get { return mClasseDoc; }
        }

        public string TipoDoc
        {
            get { return mTipoDoc; }
        }

        public int NumeroIni
        {
            get { return mNumeroIni; }
        }

        /// <summary>
        /// All three date properties format with yyyy-MM-dd. An unset date prints as the year-one
        /// minimum value.
        /// </summary>
        public string DataIniUtiliza
        {
            get { return mDataIniUtiliza.ToString("yyyy-MM-dd"); }
        }

        public int UltDocEmitido
        {
            get { return mUltDocEmitido; }
        }

        public string MeioProcessamento
        {
            get { return mMeioProcessamento; }
        }

        public string CertSoftware
        {
            get { return mCertSoftware; }
        }

        public string CodValidacaoSerie
        {
            get { return mCodValidacaoSerie; }
        }

        public string DataRegisto
        {
            get { return mDataRegisto.ToString("yyyy-MM-dd"); }
        }

        public string Estado
        {
            get { return mEstado; }
        }

        public string EstadoMotivo
        {
            get { return mEstadoMotivo; }
        }

        public string EstadoJustificacao
        {
            get { return mEstadoJustificacao; }
        }

        public string DataEstado
        {
            get { return mDataEstado.ToString("yyyy-MM-dd"); }
        }

        public string NifComunicou
        {
            get { return mNifComunicou; }
        }
    }
}
