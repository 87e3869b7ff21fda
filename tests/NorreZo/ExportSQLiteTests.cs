using System;
using System.IO;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class ExportSQLiteTests
    {
        [Fact]
        public void TableColumnUpdateReadAndZipRoundTrip()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nz-sqlite-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string db = Path.Combine(dir, "dados.db");
            var ex = new ExportSQLite();
            Assert.True(ex.CreateTable(db, "Clientes", "Codigo integer, Nome text"));
            Assert.True(ex.AddColumn(db, "Clientes", "Cidade", "text"));
            Assert.True(ex.ExecStatement(db, "insert into Clientes (Codigo, Nome, Cidade) values (1, 'Ana', 'Porto'), (2, 'Rui', 'Braga')"));
            Assert.True(ex.UpdateTable(db, "Clientes", "Cidade = 'Lisboa'", "where Codigo = 2"));
            Assert.Equal("Lisboa", ex.GetStringFieldValue(db, "Clientes", "Cidade", "where Codigo = 2"));

            Assert.False(ex.CreateTable(db, "Clientes", "x int"));
            Assert.Contains("already exists", ex.LastErrorMsg);

            ex.ZipPassword = "segredo";
            string zip = ex.CompressFile(db);
            Assert.False(File.Exists(db));
            // The code splits the folder off at backslashes (Windows paths; MONO_IOMAP maps them).
            string back = ex.DecompressFile(Path.GetDirectoryName(zip) + "\\" + Path.GetFileName(zip));
            Assert.Equal("Ana", ex.GetStringFieldValue(back, "Clientes", "Nome", "where Codigo = 1"));
        }
    }
}
