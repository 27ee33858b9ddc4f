/*
 * Checks the manager list: records added through either add form appear at /Manager, an empty
 * activity is refused, and removal works only for a logged-in client. Each test uses its own pet
 * name because the app's data is shared across the collection, so checks for absence aren't
 * disturbed by other tests.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace PetCareAdviceApp.Tests
{
    [Collection("App")]
    public class ManagerTests
    {
        private readonly AppFixture app;

        public ManagerTests(AppFixture app)
        {
            this.app = app;
        }

        [Theory]
        [InlineData("/Manager/Add", "/Manager", "Rocky")]
        [InlineData("/Home/Add", "/Manager", "Kiwi")]
        public async Task AddedResultIsListedAtManager(string path, string target, string pet)
        {
            // The expected row shows Type "1" as Parakeet, and both add paths are expected to
            // redirect to /Manager.
            var response = await app.Post(path, ("Result1", pet), ("Result2", "lively"), ("Type", "1"));

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal(target, response.Headers.Location.OriginalString);
            Assert.Contains($"<td>Parakeet</td><td>{pet}</td><td>lively</td>", await app.Client.GetStringAsync("/Manager"));
        }

        [Fact]
        public async Task EmptyActivityShowsFormWithMessage()
        {
            var response = await app.Post("/Manager/Add", ("Result1", "Shadow"), ("Result2", ""), ("Type", "1"));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Tell how active your pet is", await response.Content.ReadAsStringAsync());
            Assert.DoesNotContain("Shadow", await app.Client.GetStringAsync("/Manager"));
        }

        [Fact]
        public async Task RemoveTakesOutCheckedResultOnlyAfterLogin()
        {
            await app.Post("/Manager/Add", ("Result1", "Coco"), ("Result2", "calm"), ("Type", "0"));
            await app.Post("/Manager/Add", ("Result1", "Bella"), ("Result2", "calm"), ("Type", "0"));
            // A fresh client carries none of the fixture's cookies, so it acts as a visitor who
            // hasn't logged in.
            using var visitor = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = app.Client.BaseAddress };

            var refused = await app.Remove("/Manager/Remove", "Coco", visitor);

            Assert.Contains("/Home/Login?ReturnUrl=%2FManager%2FRemove", refused.Headers.Location.OriginalString);
            Assert.Contains("Coco", await app.Client.GetStringAsync("/Manager"));

            // This login stores its cookie in the fixture client, so the next Remove and any later
            // test in the collection run as logged in.
            await app.Post("/Home/Login", ("Name", "Anna"), ("Password", "secret123"));
            var response = await app.Remove("/Manager/Remove", "Coco");

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            string results = await app.Client.GetStringAsync("/Manager");
            Assert.DoesNotContain("Coco", results);
            Assert.Contains("Bella", results);
        }
    }
}
