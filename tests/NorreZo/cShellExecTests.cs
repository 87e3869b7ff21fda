using NorreZo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class cShellExecTests
    {
        [Fact]
        public void OutputIsReadAndFailuresAreMarked()
        {
            var sh = new cShellExec();
            Assert.Equal("ola mundo\n", sh.StartProcessAndReadOutput("echo", "ola mundo"));
            Assert.Contains("nao-existe", sh.StartProcessAndReadOutput("ls", "/nao-existe"));
            Assert.StartsWith("exp_", sh.StartProcessAndReadOutput("/nao/existe/cmd", ""));
            Assert.NotEqual("", sh.LastError());
        }
    }
}
