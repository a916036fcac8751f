using System.Data;
using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    public static class NeoUtil
    {
        /// <summary>Saves the context; a save refused for a concurrency conflict is tried again (three tries in all).</summary>
        public static void SaveChangesRetry(ObjectContext objectContext)
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    objectContext.SaveChanges();
                    return;
                }
                catch (DBConcurrencyException) when (attempt < 3)
                {
                }
            }
        }
    }
}
