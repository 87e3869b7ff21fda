using System.Collections.Generic;

namespace Norrezo
{
    /// <summary>
    /// Encapsulates a verification window, which is surrounding a frame that will be verified.
    /// Usually a verification window is used when a network connection is used to share TOTP secret
    /// keys. Since a network introduces a delay, while communicating, also the requested
    /// frame-number and calculated frame-number will differ.
    /// When verifying a given code then it might be a good idea to check some previous and future
    /// frames as well.
    /// </summary>
    public class VerificationWindow
    {
        private readonly int previous;
        private readonly int future;

        /// <summary>
        /// As defined in RFC 6238 a network delay of +/-1 step should be tolerated.
        /// </summary>
        public static readonly VerificationWindow RfcSpecifiedNetworkDelay = new VerificationWindow(1, 1);

        /// <summary>
        /// Constructor taking the number of previous and future frames to tolerate.
        /// </summary>
        /// <param name="previous">The number of previous frames to take into account (when verifying).</param>
        /// <param name="future">The number of future frames to take into account (when verifying).</param>
        public VerificationWindow(int previous = 0, int future = 0)
        {
            this.previous = previous;
            this.future = future;
        }

        /// <summary>
        /// Calculates a list of frames around the specified <paramref name="initialFrame"/>.
        /// </summary>
        /// <param name="initialFrame">The frame to start from.</param>
        /// <returns>A number of frames, starting with the <paramref name="initialFrame"/>, serving as entry point to verify multiple frames; identifies frames around the <paramref name="initialFrame"/>.</returns>
        /// <remarks>The result is guaranteed to contain the original frame.</remarks>
        public IEnumerable<long> ValidationCandidates(long initialFrame)
        {
            // The initial frame is always yielded first, so a window of (0, 0) checks exactly one
            // frame.
            yield return initialFrame;

            for (int frame = 1; frame <= this.previous; frame++)
            {
                long candidate = initialFrame - frame;

                // No negative frame is produced: with initialFrame 1 and previous 3, the previous
                // candidates stop after 0.
                if (candidate < 0)
                {
                    break;
                }

                yield return candidate;
            }

            // now all future frames
            for (int frame = 1; frame <= this.future; frame++)
            {
                // Future frames have no upper bound; e.g. initialFrame 5 with window (1, 1) yields
                // 5, 4, 6 in that order.
                yield return initialFrame + frame;
            }
        }
    }
}
