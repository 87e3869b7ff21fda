using System;
using System.IO;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class CopyFileToNetworkLocationTests
    {
        [Fact]
        public void CopiesWithALoginAsTheCurrentUser()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nz-copy-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string origem = Path.Combine(dir, "loja.db"), destino = Path.Combine(dir, "partilha.db");
            File.WriteAllText(origem, "dados");
            File.WriteAllText(destino, "antigo");
            Assert.True(new ExportSQLite().CopyFileToNetworkLocation(origem, destino, "EMPRESA", "ana", "segredo"));
            Assert.Equal("dados", File.ReadAllText(destino));
        }
    }
}
