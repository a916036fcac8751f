using Xunit;

// Each test class points the Neo stand-in's data folder (PRM_DATA_DIR, one per process) at a folder
// of its own, so the classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
