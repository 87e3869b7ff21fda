/*
 * Carries one progress snapshot, made of two flags plus a current position and a total count, set
 * through the constructor and exposed as public mutable fields.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;

namespace Norrezo
{
    [System.Runtime.InteropServices.ComVisible(false)]
    class BgwProgressReport
    {
        public Boolean adquirente = false;
        public Boolean emitente = false;
        public int current = 0;
        public int count = 0;
        public BgwProgressReport(Boolean iAdquirente, Boolean iEmitente, int iCurrent, int iCount)
        {
            adquirente = iAdquirente;
            emitente = iEmitente;
            current = iCurrent;
            count = iCount;
        }
    }
}
