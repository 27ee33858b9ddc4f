/*
 * Posts the pet survey through one helper that fills every field. The tests then check that valid
 * surveys are listed at /Home/Results, that invalid ones re-render the form and are not stored,
 * and that Remove drops only the checked survey. A Remove with an unknown id still redirects back
 * to the results.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace PetCareAdviceApp.Tests
{
    [Collection("App")]
    public class SurveyTests
    {
        private readonly AppFixture app;

        public SurveyTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Only the pet, activity and cage answers vary; the other answers are fixed values that
        /// pass in the valid case, so each invalid case fails on one field.
        /// </summary>
        private Task<HttpResponseMessage> PostSurvey(string pet, string activity = "very active", string cage = "weekly")
        {
            return app.Post("/Home/Survey", ("Type", "4"), ("Result1", pet), ("Result2", activity), ("Result3", "daily"),
                ("Result4", "twice a day"), ("Result5", cage), ("Result6", "twice a day"), ("Result7", "yearly"));
        }

        [Fact]
        public async Task ValidSurveyIsListedInResults()
        {
            var response = await PostSurvey("Biscuit");

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal("/Home/Results", response.Headers.Location.OriginalString);
            string results = await app.Client.GetStringAsync("/Home/Results");
            Assert.Contains("<td>Golden</td><td>Biscuit</td><td>very active</td><td>daily</td><td>twice a day</td><td>weekly</td>", results);
        }

        /// <summary>
        /// The first case leaves Result2 empty; the second gives Result5 "day", which has 3
        /// characters, one below the minimum of 4 that the message names.
        /// </summary>
        [Theory]
        [InlineData("Pepper", "", "weekly", "Tell how active your pet is/pets are")]
        [InlineData("Nutmeg", "very active", "day", "The field Result5 must be a string with a minimum length of 4")]
        public async Task InvalidSurveyShowsFormWithMessage(string pet, string activity, string cage, string message)
        {
            var response = await PostSurvey(pet, activity, cage);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains(message, await response.Content.ReadAsStringAsync());
            // The pet name must not appear in the results, which shows the rejected survey wasn't
            // stored.
            Assert.DoesNotContain(pet, await app.Client.GetStringAsync("/Home/Results"));
        }

        [Fact]
        public async Task RemoveTakesOutCheckedSurveyOnly()
        {
            await PostSurvey("Whiskers");
            await PostSurvey("Mittens");

            var response = await app.Remove("/Home/Remove", "Whiskers");

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            string results = await app.Client.GetStringAsync("/Home/Results");
            Assert.DoesNotContain("Whiskers", results);
            Assert.Contains("Mittens", results);
        }

        [Fact]
        public async Task RemovingUnknownSurveyGoesBackToResults()
        {
            // Id 0 is expected to match no survey, and the redirect here is the relative
            // "Results", unlike the rooted "/Home/Results" after a successful survey post.
            var response = await app.Post("/Home/Remove", ("resultIds", "0"));

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal("Results", response.Headers.Location.OriginalString);
        }
    }
}
