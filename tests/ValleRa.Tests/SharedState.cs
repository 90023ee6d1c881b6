using Xunit;

// The catalogue, the ad managers and the stand-ins' statics are shared: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
