/*
 * Gives each test a database of its own, kept as files in one temporary folder and named by a
 * fresh GUID. The static constructor creates the folder once per test process and publishes it
 * through the PRM_DATA_DIR environment variable. A test creates a Database, opens object contexts
 * on its connect string as often as it needs, and disposes it to delete its XML file and lock
 * file.
 */
using System;
using System.IO;
using cyviRix.Framework.Context;
using Neo.Core;

namespace FrameworkBO.Tests
{
    /// <summary>A PRM database of its own for one test, in the data folder the tests share.</summary>
    public sealed class Database : IDisposable
    {
        /// <summary>
        /// One folder per test process, named with a fresh GUID, so separate runs never share or
        /// clash over data files.
        /// </summary>
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "fbo-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// A static constructor runs before the first instance initializer. The folder therefore
        /// exists, and the variable is set, before any Context is created.
        /// </summary>
        static Database()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", Folder);
        }

        /// <summary>
        /// The prefix plus a GUID gives each test a database name that no other test uses.
        /// </summary>
        public DBContext Context { get; } = new DBContext("(local)", "fbo" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Each call returns a new context. The tests open one per step, so a later step reads what
        /// an earlier one stored rather than objects an earlier context still holds.
        /// </summary>
        public ObjectContext Open() => new ObjectContext(Context.ConnectString);

        public void Dispose()
        {
            // Only the files for this instance's database name are removed; the shared folder
            // stays for the other tests.
            var path = Path.Combine(Folder, Context.Database + ".xml");
            foreach (var f in new[] { path, path + ".lock" })
                if (File.Exists(f)) File.Delete(f);
        }
    }
}
