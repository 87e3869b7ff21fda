/*
 * Implements the period interface as a COM class; with ClassInterfaceType.None, COM clients reach
 * its members only through IMultiEmp_EntidadeEmpPer.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("5eab1e6a-f8f2-43da-a9bc-2c6480ba16c0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MultiEmp_EntidadeEmpPer : IMultiEmp_EntidadeEmpPer
    {
        public string Ano
        {
            get { return mAno; }
            // Any string, including null, is stored without checks.
            set { mAno = value; }
        }

        public string Mes
        {
            get { return mMes; }
            set { mMes = value; }
        }

        /// <summary>
        /// Starting both fields empty makes unset values read back as blank strings.
        /// </summary>
        private string mAno = "";
        private string mMes = "";
    }
}
