/*
 * Field-only data holders with no methods: one carries input parameters, one a current and total
 * count with label text, and one an overall error flag, its description and a list of per-entity
 * result objects.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Norrezo
{
    class execWorkerPars
    {
        public string appExeName = "";
        public string nifEntidade = "";
        public int declara = 0;
        public string dataIniProc = "";
        public string dataFimProc = "";
        public string chavePer = "";
        public string ano = "";
        public string progressUpdateString = "";
        public string outputPath = "";
    }

    class execWorkerProgress
    {
        public int currentCount = 0;
        public int totalCount = 0;
        public string labelString = "";
    }

    class execWorkerResult
    {
        /// <summary>
        /// Created empty, so a result with no entries holds a zero-count list, never null.
        /// </summary>
        public List<execWorkerDecResult> listaResults = new List<execWorkerDecResult>();
        public bool erroGeral = false;
        public string erroGeralDesc = "";
    }

    class execWorkerDecResult
    {
        public string nifEnt = "";
        public int decProcessar = 0;
        public bool removeFromList = false;
        public string msgAppendList = "";
        public string fileIcon = "";
    }
}
