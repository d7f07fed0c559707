using Xunit;

// The program keeps its settings and windows in static fields (JKLauncherApp), so the tests run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
