using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    /// <summary>
    /// Saves entity objects off the caller's thread, one batch after the other in the order they
    /// were added; the owner gives the save. Keeps the names of the tables it was handed.
    /// </summary>
    public class BackgroundSave
    {
        private readonly Action<IEntityObject[]> save;
        private readonly object queueLock = new object();
        private Task last = Task.FromResult(0);

        public BackgroundSave(Action<IEntityObject[]> save)
        {
            this.save = save ?? throw new ArgumentNullException(nameof(save));
        }

        public List<string> ProcessedTableNames { get; } = new List<string>();

        public void Add(params IEntityObject[] entityObjects)
        {
            if (entityObjects == null || entityObjects.Length == 0)
                return;
            foreach (IEntityObject eo in entityObjects)
                AddProcessedTableNames(eo.EntityMap.TableName);
            lock (queueLock)
            {
                last = last.ContinueWith(t => save(entityObjects), TaskScheduler.Default);
            }
        }

        public void AddProcessedTableNames(params string[] tableNames)
        {
            lock (ProcessedTableNames)
            {
                foreach (string name in tableNames)
                {
                    if (!ProcessedTableNames.Contains(name))
                        ProcessedTableNames.Add(name);
                }
            }
        }
    }
}
