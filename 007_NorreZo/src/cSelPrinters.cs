/*
 * Lists the installed printers that PrinterSettings reports as valid and finds which of them is
 * the default. It is exposed to COM. The list and the default index are rebuilt by every call that
 * returns them, so they reflect printers added or removed since construction.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NorreZo
{
    [Guid("DFD842D1-4661-45D8-9118-A1460BB3D190")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ICSelPrinter_Events))]
    [ComVisible(true)]
    public class CSelPrinters : ICSelPrinters
    {
        string[] m_lista;
        int m_indexDefault;

        public CSelPrinters()
        {
            scan();
        }

        public string[] getImpressorasInstaladas()
        {
            scan();
            return m_lista;
        }

        /// <summary>
        /// Counts every installed printer, invalid ones included, so it can exceed the length of
        /// the array from getImpressorasInstaladas.
        /// </summary>
        public int getCount()
        {
            return PrinterSettings.InstalledPrinters.Count;
        }

        public int GetDefaultPrinterIndex()
        {
            scan();
            return m_indexDefault;
        }

        public void SetDefaultPrinter(string name) 
        {
            myPrinters.SetDefaultPrinter(name);
        }

        /// <summary>
        /// A fresh PrinterSettings names the default printer, then each installed name is tried on
        /// that same instance and kept only when IsValid. Example: with printers A, B and C, where
        /// B is invalid and C is the default, the list is [A, C] and the index is 1.
        /// </summary>
        private void scan()
        {
            string[] lista = new string[PrinterSettings.InstalledPrinters.Count];
            int ocurre = 0;
            PrinterSettings aPrinter = new PrinterSettings();
            string nomeAtual;        
            nomeAtual =aPrinter.PrinterName;

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                 aPrinter.PrinterName = printer;

                // if the printer is valid / available, we'll add it to the display list
                if (aPrinter.IsValid)
                {
                    // If the default is invalid or not found, m_indexDefault keeps its previous
                    // value, which is 0 on the first scan.
                    if (aPrinter.PrinterName == nomeAtual)
                    {
                        m_indexDefault = ocurre;
                    }
                    lista[ocurre] = printer;
                    ocurre++;
                }
            }
            // Trims the unfilled tail left by skipped invalid printers.
            Array.Resize(ref lista, ocurre);
            m_lista = lista;
        }

        public bool IsRemoteSession()
        {
            return SystemInformation.TerminalServerSession;
        }

    }
}
