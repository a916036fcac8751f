using System;
using Neo.Core;

namespace cyviRix.Framework.DataBaseUtility
{
    /// <summary>Builds the Neo factory of an entity for a context and hands it to the caller's lookup.</summary>
    public sealed class FNCFactory
    {
        public static FNCFactory Instance { get; } = new FNCFactory();

        private FNCFactory()
        {
        }

        /// <summary>What use answers with a new TFactory(objectContext).</summary>
        public TObject GetObjectFactory<TFactory, TObject>(ObjectContext objectContext, Func<TFactory, TObject> use)
        {
            var factory = (TFactory)Activator.CreateInstance(typeof(TFactory), objectContext);
            return use(factory);
        }
    }
}
