// The app keeps process-wide state (ServiceProvider, DependencyService, the main-thread loop), so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
