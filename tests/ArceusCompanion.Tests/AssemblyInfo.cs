using Xunit;

// Xamarin.Forms keeps its state in statics (Device, DependencyService, Application.Current).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
