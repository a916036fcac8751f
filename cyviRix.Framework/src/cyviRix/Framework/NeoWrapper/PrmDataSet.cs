using System.Data;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.NeoWrapper
{
    /// <summary>
    /// A DataSet kept in ResourceTracker until it is disposed, so undisposed data sets show in the
    /// resource reports.
    /// </summary>
    public class PrmDataSet : DataSet
    {
        public static ResourceTracker<PrmDataSet> ResourceTracker { get; } = new ResourceTracker<PrmDataSet>("PrmDataSet", true);

        public PrmDataSet()
        {
            ResourceTracker.AddResource(GetType().Name, System.Environment.StackTrace, this);
        }

        public PrmDataSet(string dataSetName) : base(dataSetName)
        {
            ResourceTracker.AddResource(dataSetName, System.Environment.StackTrace, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ResourceTracker.DisposeResource(this);
            base.Dispose(disposing);
        }
    }
}
