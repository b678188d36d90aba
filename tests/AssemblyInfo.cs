using Xunit;

// The game keeps its state in statics (registries, managers): its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
