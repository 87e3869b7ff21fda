using System.Threading.Tasks;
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
            // More on standard error than its pipe holds, then the output.
            var run = Task.Run(() => sh.StartProcessAndReadOutput("sh", "-c \"head -c 200000 /dev/zero >&2; echo fim\""));
            Assert.True(run.Wait(30000));
            Assert.Equal("fim\n", run.Result);
        }
    }
}
