/*
 * Field-only record: an ID, a result string and two lists created empty, never null.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Norrezo
{
   public class histResults
    {
        public string decID = "";
        public string decResult = "";
        public List<string> decFiles = new List<string>();
        public List<int> decFileNumReg = new List<int>();
   }
}
