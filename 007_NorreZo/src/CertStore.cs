/*
 * COM-visible enumeration with a fixed GUID that lists certificate store choices as explicit
 * integer codes.
 */
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [GuidAttribute("5E638191-7DD2-4D25-BC13-A6156853EE50")]
    public enum CertStore
    {
        /// <summary>
        /// certInit is the only negative member and lies outside the 1 to 8 range of the others.
        /// </summary>
        certInit = -1,
        certMy = 1,
        certRoot = 2,
        certCertificateAuthority = 3,
        certTrustedPeople = 4,
        certTrustedPublisher = 5,
        certAddressBook = 6,
        certAuthRoot = 7,
        certDisallowed = 8,
    }
}
