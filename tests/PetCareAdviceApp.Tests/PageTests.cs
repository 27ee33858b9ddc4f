/*
 * Requests each plain page with GET and checks for a 200 answer whose body contains a text known
 * to be on that page.
 */
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace PetCareAdviceApp.Tests
{
    [Collection("App")]
    public class PageTests
    {
        private readonly AppFixture app;

        public PageTests(AppFixture app)
        {
            this.app = app;
        }

        [Theory]
        [InlineData("/", "Pet Care Advice")]
        [InlineData("/Home/About", "Application description:")]
        [InlineData("/Home/Contact", "Your contact page.")]
        [InlineData("/Client", "<h1>Client</h1>")]
        [InlineData("/Result", "<h1>Result</h1>")]
        [InlineData("/Home/Error", "An error occurred while processing your request.")]
        public async Task PageAnswersWithItsText(string path, string text)
        {
            // The client doesn't follow redirects, so a page that redirected would fail the 200
            // check instead of passing with the target's content.
            var response = await app.Client.GetAsync(path);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains(text, await response.Content.ReadAsStringAsync());
        }
    }
}
