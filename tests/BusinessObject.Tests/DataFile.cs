using System;
using System.IO;
using Neo.Core;

namespace BusinessObject.Tests
{
    /// <summary>A data file of its own for one test; contexts opened on it share its rows.</summary>
    public sealed class DataFile : IDisposable
    {
        public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bo-tests-" + Guid.NewGuid().ToString("N") + ".xml");

        public ObjectContext Open() => new ObjectContext(Path);

        public void Dispose()
        {
            foreach (var f in new[] { Path, Path + ".lock" })
                if (File.Exists(f)) File.Delete(f);
        }
    }
}
