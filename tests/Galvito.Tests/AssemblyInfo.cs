using Xunit;

// The tests share static state (the Biz singletons, Server.AccessToken, Global), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
