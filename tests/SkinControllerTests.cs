/*
 * Starts a loopback web app in the role of the launcher's web API, points ApiClient's domain and
 * the static User fields at it, then drives the LANTERIA app through WebApplicationFactory and
 * checks what reaches each side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using TAIGO.ECore.Core;
using Xunit;

namespace Tests;

/// <summary>
/// The skin proxy, with a loopback listener as the web API.
/// </summary>
public class SkinControllerTests
{
    [Fact]
    public async Task ForwardsTheBearerTokenAndNamesTheImageAfterTheUser()
    {
        var seen = new List<string>();
        await using var api = WebApplication.Create();
        // Port 0 lets the system pick a free port; after StartAsync, Urls.First() gives the bound
        // address used as ECORE_DOMAIN.
        api.Urls.Add("http://127.0.0.1:0");
        api.MapGet("api/services/yggdrasil/{kind}/my", (string kind, HttpRequest request) =>
        {
            seen.Add($"{kind} {request.Headers.Authorization}");
            return request.Headers.Authorization == "Bearer token" ? Results.Bytes(new byte[] { 1 }) : Results.Unauthorized();
        });
        await api.StartAsync();
        Environment.SetEnvironmentVariable("ECORE_DOMAIN", api.Urls.First());
        (User.bearer, User.username) = ("token", "Steve");

        await using var app = new WebApplicationFactory<Program>();
        var client = app.CreateClient();
        foreach (var kind in new[] { "skin", "cape" })
        {
            var content = (await client.GetAsync($"api/my/{kind}")).Content;
            Assert.Equal(("image/png", "Steve.png", 1), (content.Headers.ContentType!.MediaType, content.Headers.ContentDisposition!.FileName, (await content.ReadAsByteArrayAsync()).Length));
        }
        Assert.Equal(new[] { "skin Bearer token", "cape Bearer token" }, seen);
        // The static bearer changes the header the app forwards, so the API now answers 401, which
        // the client is expected to see as 404.
        User.bearer = "expired";
        Assert.Equal(404, (int)(await client.GetAsync("api/my/skin")).StatusCode);
    }
}
