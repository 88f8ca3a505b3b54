using Xunit;

// Several tests open forms; libgdiplus under Mono is not safe for forms made on parallel threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
