/*
 * Hosts the real app in-process on a loopback port and gives tests one HttpClient plus form-post
 * helpers, shared by every class in the "App" collection. The constructor builds and starts the
 * host, reads back the bound address and points Client at it, and Dispose tears both down. Because
 * the host, its data and the client's cookies live for the whole collection, a login or an added
 * record in one test stays visible to later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Pet_Care_Advice_App;
using Xunit;

namespace PetCareAdviceApp.Tests
{
    // Starts the app as Program does and talks HTTP to it; redirects are not followed.
    public class AppFixture : IDisposable
    {
        private readonly IWebHost host;

        public HttpClient Client { get; }

        public AppFixture()
        {
            // Port 0 lets the server pick a free port, so the real address has to be read from the
            // server after Start.
            host = Program.BuildWebHost(new[] { "--urls", "http://127.0.0.1:0" });
            host.Start();
            string address = host.ServerFeatures.Get<IServerAddressesFeature>().Addresses.First();
            Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri(address) };
        }

        public Task<HttpResponseMessage> Post(string path, params (string Name, string Value)[] fields)
        {
            return Post(Client, path, fields);
        }

        private static Task<HttpResponseMessage> Post(HttpClient client, string path, params (string Name, string Value)[] fields)
        {
            var form = fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value));
            return client.PostAsync(path, new FormUrlEncodedContent(form));
        }

        // Checks the box of the given pet on a Remove page and posts it, as the given client if one is given.
        public async Task<HttpResponseMessage> Remove(string path, string pet, HttpClient client = null)
        {
            // The page is always read through the fixture's Client, and only the post below goes
            // through the given client.
            string page = await Client.GetStringAsync(path);
            string id = Regex.Match(page, $"name=\"resultIds\" value=\"(\\d+)\" /> {pet} ").Groups[1].Value;
            return await Post(client ?? Client, path, ("resultIds", id));
        }

        public void Dispose()
        {
            Client.Dispose();
            host.Dispose();
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
