using ResumeBuilderApp.Droid;
using Xunit;

// The tests share the app's statics (App.StoragePath, the current résumé, the message subscribers).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ResumeBuilderApp.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The head starts the App, which opens the main page: side menu, then the résumé page, whose
        /// view model reads the first hidden string, where the start stops.
        /// </summary>
        [Fact]
        public void HeadStartsTheAppUpToTheResumePagesFirstHiddenString()
        {
            var stop = TestApp.Start();

            Assert.True(TestApp.IsHiddenStringStop(stop), stop?.ToString());
            Assert.Contains("ResumePage", TestApp.StopReport);
            Assert.NotNull(App.CurrentResume);
        }
    }
}
