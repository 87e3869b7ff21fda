namespace Enterprise.Tests.NorreZo
{
    /// <summary>
    /// Windows need an X display under Mono: one Xvfb for the whole test run when DISPLAY is not set.
    /// </summary>
    public sealed class DisplayFixture
    {
        public DisplayFixture()
        {
            cWebHelperTests.EnsureDisplay();
        }
    }
}
