using Xunit;

namespace Tests
{
    public class HostTests
    {
        [Fact]
        public void HostAnswers()
        {
            WebSession s = new WebSession();
            s.Get("/");
            Assert.NotEqual(0, (int)s.Status);
        }
    }
}
