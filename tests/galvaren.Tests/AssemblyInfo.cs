// The tests share one database and one site, and Mono's configuration reading is not safe for
// threads that start together: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
