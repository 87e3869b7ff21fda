using System;
using System.Collections.Generic;
using System.IO;
using NorreZo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class FileUtilsTests
    {
        [Fact]
        public void EraseDirEmptiesTheFolderButKeepsIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nz-fu-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub", "sub2"));
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "sub", "sub2", "b.txt"), "b");
            var erased = new List<string>();
            var fu = new FileUtils();
            fu.onDirErase += erased.Add;
            fu.EraseDir(dir);
            Assert.True(Directory.Exists(dir));
            Assert.Empty(Directory.GetFileSystemEntries(dir));
            Assert.Equal(2, erased.Count);
        }

        [Fact]
        public void FileVersionOfAnAssembly()
        {
            var fu = new FileUtils();
            string dll = typeof(ClosedXML.Excel.XLWorkbook).Assembly.Location;
            Assert.Equal("0.95.0", fu.GetFileVersion(dll));
            Assert.Equal("ClosedXML", fu.GetFileProductName(dll));
            Assert.Equal("", fu.GetFileVersion(dll + ".nao"));
        }
    }
}
