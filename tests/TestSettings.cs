using Xunit;

// The window tests share Application.OpenForms, the registry and the global palette: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
