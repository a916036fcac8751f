using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Framework.Service
{
    /// <summary>The data set a sync task answered, for the caller to read as a new data set or take into a context.</summary>
    public sealed class SyncTaskDataSet : IDisposable
    {
        private DataSet dataSet;

        public SyncTaskDataSet(DataSet dataSet)
        {
            this.dataSet = dataSet;
        }

        /// <summary>A copy of the answer, which the caller disposes.</summary>
        public DataSet LoadIntoNewDataSet()
        {
            return dataSet.Copy();
        }

        /// <summary>The answer's rows taken into the context as fetched rows (see ObjectContext.FetchEntityList).</summary>
        public IEntityObjectList LoadIntoObjectStore(ObjectContext objectContext, bool overwriteChanges, bool markAsLoaded)
        {
            return objectContext.FetchEntityList(dataSet, overwriteChanges, markAsLoaded);
        }

        public void Dispose()
        {
            dataSet?.Dispose();
            dataSet = null;
        }
    }
}
