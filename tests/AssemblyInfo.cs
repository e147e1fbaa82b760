using Xunit;

// the tests open forms: one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]
