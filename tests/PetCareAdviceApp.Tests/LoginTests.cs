/*
 * Posts the login form and checks two outcomes: good credentials redirect to /Home/Results, and a
 * too-short password re-renders the form with the validation message.
 */
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace PetCareAdviceApp.Tests
{
    [Collection("App")]
    public class LoginTests
    {
        private readonly AppFixture app;

        public LoginTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public async Task ValidLoginRedirectsToResults()
        {
            var response = await app.Post("/Home/Login", ("Name", "Anna"), ("Password", "secret123"));

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal("/Home/Results", response.Headers.Location.OriginalString);
        }

        [Fact]
        public async Task ShortPasswordShowsFormWithMessage()
        {
            // "short" has 5 characters, below the 8–10 range named in the message, while
            // "secret123" above has 9 and passes.
            var response = await app.Post("/Home/Login", ("Name", "Anna"), ("Password", "short"));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("The field Password must be a string with a minimum length of 8 and a maximum length of 10.",
                await response.Content.ReadAsStringAsync());
        }
    }
}
