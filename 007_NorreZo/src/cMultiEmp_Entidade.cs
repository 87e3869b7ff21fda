/*
 * Data holders for an entity and the per-application company records attached to it. An entity
 * carries identifiers, a description, SAL and POC presence flags and counters, and owns a list of
 * company records. Each company record derives its database name from its application key and
 * code. The list is internal, so code outside the assembly can only read it through the count and
 * index accessors, while code inside the assembly fills it.
 */
using System;
using System.Collections.Generic;

namespace Norrezo {
    public class MultiEmp_Entidade {
        public Boolean TemSal {
            get {return mTemSal;}
            set { mTemSal = value; }
        }
        public Boolean TemPoc {
            get {return mTemPoc;}
            set { mTemPoc = value; }
        }
        public string NISS {
            get { return mNISS; }
            set { mNISS = value; }
        }
        public Boolean FalhaNISS {
            get { return mFalhaNISS; }
            set { mFalhaNISS = value; }
        }
        public string NIF {
            get { return mNif; }
            set { mNif = value; }
        }
        public string NifToc {
            get { return mNifToc; }
            set { mNifToc = value; }
        }
        public string Descricao {
            get { return mDescricao; }
            set { mDescricao = value; }
        }
        public int getEntidadesEmpCount() {
            return EntidadesEmp.Count;
        }
        /// <summary>
        /// The index must be from 0 to getEntidadesEmpCount()-1; any other value makes the List
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public MultiEmp_EntidadeEmp getEntidadeEmp(int index) {
            return EntidadesEmp[index];
        }
        public int NumRegisto {
            get { return mNumRegisto; }
            set { mNumRegisto = value; }
        }
        public int ContaCred {
            get { return mContaCred; }
            set { mContaCred = value; }
        }
        public int Ignora {
            get { return mIgnora; }
            set { mIgnora = value; }
        }

        /// <summary>
        /// Defaults are empty strings, false and 0, so getters return null only if a caller has
        /// explicitly set null.
        /// </summary>
        private string mNif = "";
        private string mDescricao = "";
        private string mNISS = "";
        private string mNifToc = "";
        private Boolean mFalhaNISS = false;
        private Boolean mTemSal = false;
        private Boolean mTemPoc = false;

        private int mNumRegisto = 0;
        private int mContaCred = 0;
        private int mIgnora = 0;

        /// <summary>
        /// Internal so COM and other external callers see the company records only through
        /// getEntidadesEmpCount and getEntidadeEmp.
        /// </summary>
        internal List<MultiEmp_EntidadeEmp> EntidadesEmp = new List<MultiEmp_EntidadeEmp>();
    }

    public class MultiEmp_EntidadeEmp {
        public string AppKey {
            get { return mAppKey; }
            set { mAppKey = value; }
        }
        public string Codigo {
            get { return mCodigo; }
            set { mCodigo = value; }
        }
        public string Descricao {
            get { return mDescricao; }
            set { mDescricao = value; }
        }
        public string DataIniMov {
            get { return mDataIniMov; }
            set { mDataIniMov = value; }
        }
        public string DataFimMov {
            get { return mDataFimMov; }
            set { mDataFimMov = value; }
        }
        /// <summary>
        /// The comparison is exact and case-sensitive. For example, AppKey "SAL" with Codigo "012"
        /// gives "EuroSal012", and "POC" gives "EuroPoc012". Any other key, such as "sal", gives
        /// "". Setting AppKey to null makes this getter throw NullReferenceException.
        /// </summary>
        public string DBName {
            get {
                string lDBName = "";
                if (mAppKey.Equals("POC")) {
                    lDBName = "EuroPoc" + mCodigo;
                } else
                  if (mAppKey.Equals("SAL")) {
                    lDBName = "EuroSal" + mCodigo;
                }
                return lDBName;
            }
        }

        private string mAppKey = "";
        private string mCodigo = "";
        private string mDescricao = "";
        private string mDataIniMov = "";
        private string mDataFimMov = "";
    }
}
