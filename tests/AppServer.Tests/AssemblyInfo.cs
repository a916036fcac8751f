using Xunit;

// The classes share the process's data folder (PRM_DATA_DIR) and the app server's start.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
