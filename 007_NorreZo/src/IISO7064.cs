/*
 * Declares the COM dispatch contract for check digits: compute one, validate a value, and clean a
 * string first. Every call takes an eModRadix argument, so the scheme is chosen per call, not per
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("1457A72C-D30E-4F6F-85CD-2922265A7DD7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IISO7064
    {
        [DispId(1)]
        string getCheckDigit(string value, eModRadix norma, Boolean cleanString);
        [DispId(2)]
        Boolean validateCheckDigit(string value, eModRadix norma);
        [DispId(3)]
        String cleanStringToCheckDigit(string value, eModRadix norma);
    }
}
