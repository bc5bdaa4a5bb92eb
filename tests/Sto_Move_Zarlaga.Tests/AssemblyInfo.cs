using Xunit;

// WinForms under mono: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
