using Xunit;

// IQLog keeps its log folder in a static setting, which the tests set one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
