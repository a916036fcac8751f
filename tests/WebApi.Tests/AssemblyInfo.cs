using Xunit;

// Each API host sets the REST API's static container (DependencyService.IoCContainer) and disposes it, so the tests host one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
