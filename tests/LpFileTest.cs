using System;
using System.IO;

namespace SystemBom.Parser.Tests
{
    /// <summary>
    /// Writes each test's LP files into a temp folder of its own and deletes it afterwards.
    /// </summary>
    public abstract class LpFileTest : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        protected string MissingPath => Path.Combine(folder, "missing.xml");

        protected string Write(string xml)
        {
            var path = Path.Combine(folder, Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        public void Dispose() => Directory.Delete(folder, true);
    }
}
