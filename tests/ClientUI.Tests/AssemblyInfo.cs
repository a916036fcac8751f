using Xunit;

// The client holds one application context, one runtime context and one current user per process,
// and each test class points the data folder at its own: the classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
