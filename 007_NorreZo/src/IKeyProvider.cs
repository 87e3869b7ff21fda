/*
 * Declares a non-COM interface that computes an HMAC over data under an OtpNet hash mode.
 */
using OtpNet;

namespace NorreZo {
    public interface IKeyProvider {
        byte[] ComputeHmac(OtpHashMode mode, byte[] data);
    }
}
