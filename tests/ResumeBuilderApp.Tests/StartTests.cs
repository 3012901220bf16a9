using ResumeBuilderApp.Droid;
using Xunit;

namespace ResumeBuilderApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void HeadStartsTheApp()
        {
            var activity = new MainActivity();

            activity.OnCreate();

            Assert.IsType<App>(activity.Application);
            Assert.Same(activity.Application, Xamarin.Forms.Application.Current);
        }
    }
}
