/*
 * Describes one worker as it travels to and from a COM client: identity and contract text, pay and
 * working-time figures, and two lists of establishments and rate periods. Most string setters turn
 * null into an empty string, so readers see "" instead of null. The date setters also turn the
 * exact text "0001-01-01", which is how DateTime.MinValue prints in year-month-day form, into "".
 * The lists are public fields for code inside .NET. The count and get-by-index method pairs let a
 * COM client walk the same lists one item at a time.
 */
using NorreZo;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// The fixed Guid is the COM class identity; ClassInterfaceType.None means COM sees only what
    /// iSegSoc4Empregado declares.
    /// </summary>
    [Guid("608791AE-26D6-419F-A5EB-A8FBB078B641")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4Empregado : iSegSoc4Empregado
    {
    
        /// <summary>
        /// Null becomes "", and the exact string "0001-01-01" also becomes "", so an unset date
        /// reads as empty. The match is exact: "0001-01-01T00:00:00" or "1-1-0001" are stored
        /// unchanged. The same rule holds for every date setter in this class.
        /// </summary>
        public string DataRegistoEE
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (value == "0001-01-01")
                {
                    value = "";
                }
                mDataRegistoEE = value;
            }
            get
            {
                return mDataRegistoEE;
            }
        }
        private string mDataRegistoEE = "";

        public string DataIniContrato
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (value == "0001-01-01")
                {
                    value = "";
                }
                mDataIniContrato = value;
            }
            get
            {
                return mDataIniContrato;
            }
        }
        private string mDataIniContrato = "";
        public string DataFimContrato
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (value == "0001-01-01")
                {
                    value = "";
                }
                mDataFimContrato = value;
            }
            get
            {
                return mDataFimContrato;
            }
        }
        private string mDataFimContrato = "";
        public string DataNasce
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (value == "0001-01-01")
                {
                    value = "";
                }
                mDataNasce = value;
            }
            get
            {
                return mDataNasce;
            }
        }
        private string mDataNasce = "";

        /// <summary>
        /// Only null is replaced; an empty or blank value is stored as given, with no trimming or
        /// format check.
        /// </summary>
        public string NissEmpregado
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mNissEmpregado = value;
            }
            get
            {
                return mNissEmpregado;
            }
        }
        private string mNissEmpregado = "";
        public string NissEE
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mNissEE = value;
            }
            get
            {
                return mNissEE;
            }
        }
        private string mNissEE = "";
        public string NomeEmpregado
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mNomeEmpregado = value;
            }
            get
            {
                return mNomeEmpregado;
            }
        }
        private string mNomeEmpregado = "";
        public string TipoQLF
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mTipoQLF = value;
            }
            get
            {
                return mTipoQLF;
            }
        }
        private string mTipoQLF = "";
        /// <summary>
        /// Returns the live count of the public list, so it tracks any item added or removed
        /// directly through Estabelecimentos.
        /// </summary>
        public int getCountEstabelecimentos()
        {
            return Estabelecimentos.Count;
        }
        /// <summary>
        /// Zero-based index into Estabelecimentos; a pos below 0 or at or above
        /// getCountEstabelecimentos() throws ArgumentOutOfRangeException from List&lt;T&gt;. The
        /// object returned is the stored instance, so changes to it are seen through the list.
        /// </summary>
        public SegSoc4Estabelecimento getEstabelecimento(int pos)
        {
            return Estabelecimentos[pos];
        }
        public int getCountPeriodosTaxa()
        {
            return PeriodosTaxa.Count;
        }
        /// <summary>
        /// Same indexing rule as getEstabelecimento, applied to PeriodosTaxa.
        /// </summary>
        public SegSoc4PeriodoTaxa getPeriodoTaxa(int pos)
        {
            return PeriodosTaxa[pos];
        }


        /// <summary>
        /// Null becomes "" but, unlike the date setters, no sentinel value is checked.
        /// </summary>
        public string ModalidadeContrato
        {
            get { return mModalidadeContrato; }
            set {
                if (value == null)
                {
                    value = "";
                }
                mModalidadeContrato = value; }
        }
        private string mModalidadeContrato = "";
        /// <summary>
        /// Applies the same null and "0001-01-01" rule as the other dates, as does
        /// FimInformacaoContrato.
        /// </summary>
        public string IniInformacaoContrato
        {
            get { return mIniInformacaoContrato; }
            set {
                if (value == null)
                {
                    value = "";
                }
                if (value == "0001-01-01")
                {
                    value = "";
                }
                mIniInformacaoContrato = value; }
        }
        private string mIniInformacaoContrato = "";
        public string FimInformacaoContrato
        {
            get { return mFimInformacaoContrato; }
            set {
                if (value == null)
                {
                    value = "";
                }
                if (value == "0001-01-01")
                {
                    value = "";
                }
                mFimInformacaoContrato = value; }
        }
        private string mFimInformacaoContrato = "";
        public string Profissao
        {
            get { return mProfissao; }
            set {
                if (value == null)
                {
                    value = "";
                }
                mProfissao = value; }
        }
        private string mProfissao = "";
        /// <summary>
        /// Stored as given with no range or sign check; it starts at 0, as do the other numeric
        /// fields below, so 0 cannot be told apart from an unset value.
        /// </summary>
        public double ValRemBase
        {
            get { return mValRemBase; }
            set {
                mValRemBase = value; }
        }
        private double mValRemBase = 0;
        public double ValDiuturnidades
        {
            get { return mValDiuturnidades; }
            set {
                mValDiuturnidades = value; }
        }
        private double mValDiuturnidades = 0;
        public double PerTrabalho
        {
            get { return mPerTrabalho; }
            set {
                mPerTrabalho = value; }
        }
        private double mPerTrabalho = 0;
        public double HorasTrabalho
        {
            get { return mHorasTrabalho; }
            set {
                mHorasTrabalho = value; }
        }
        private double mHorasTrabalho = 0;
        public double DiasTrabalho
        {
            get { return mDiasTrabalho; }
            set {
                mDiasTrabalho = value; }
        }
        private double mDiasTrabalho = 0;
        /// <summary>
        /// This setter, like the one for NissTrabSubst, stores null as given, so these two can read
        /// back as null even though they start as "".
        /// </summary>
        public string MotivoContrato
        {
            get { return mMotivoContrato; }
            set {
                mMotivoContrato = value; }
        }
        private string mMotivoContrato = "";
        public string NissTrabSubst
        {
            get { return mNissTrabSubst; }
            set {
                mNissTrabSubst = value; }
        }
        private string mNissTrabSubst = "";
        public string NomeTrabSubst
        {
            get { return mNomeTrabSubst; }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mNomeTrabSubst = value;
            }
        }
        private string mNomeTrabSubst = "";
        /// <summary>
        /// A public field that any code can replace. If it is set to null, getCountEstabelecimentos
        /// and getEstabelecimento throw NullReferenceException. PeriodosTaxa follows the same rule.
        /// </summary>
        public List<SegSoc4Estabelecimento> Estabelecimentos = new List<SegSoc4Estabelecimento>();
        public List<SegSoc4PeriodoTaxa> PeriodosTaxa = new List<SegSoc4PeriodoTaxa>();
        
    }
}
