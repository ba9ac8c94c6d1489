// Mono's Windows Forms and libgdiplus are not safe to use from several threads at once, and the tests
// of several programs create forms: the test collections run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
