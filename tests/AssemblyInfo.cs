// The app's singletons (DependencyService, Device.PlatformServices, the Realm files) are process-wide, as on a phone:
// tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
