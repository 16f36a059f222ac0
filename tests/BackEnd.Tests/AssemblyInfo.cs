using Xunit;

// The host stand-in and the stub libraries hold static state (the object table, the agent, the hubs).
[assembly: CollectionBehavior (DisableTestParallelization = true)]
