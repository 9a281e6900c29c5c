using Xunit;

// The engine stand-in is one static world, so tests that run it take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
