/*
 * Exposes GET api/my/skin and api/my/cape, each forwarding a request for the current user's image
 * to the domain returned by ApiClient.GetDomain(), authorised with the static User.bearer token.
 * Any status other than 200 becomes a 404; otherwise the body is buffered and returned as a PNG
 * download named after User.username.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using TAIGO.ECore;
using TAIGO.ECore.Core;

namespace LANTERIA.Contollers
{
    [Route("api/my")]
    public class SkinController : Controller
    {
        [HttpGet("skin")]
        public async Task<IActionResult> GetSkin() {
            
            using HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Bearer", TAIGO.ECore.Core.User.bearer);
            // A new client is built per call, so this 200-second limit applies to each forwarded
            // request on its own.
            httpClient.Timeout = TimeSpan.FromSeconds(200);

            using var response = await httpClient.GetAsync( $"{ApiClient.GetDomain()}api/services/yggdrasil/skin/my");
            // Every non-200 code, including an authorisation failure, is reported to the caller as
            // NotFound rather than passed through.
            if (response.StatusCode != HttpStatusCode.OK) {
                return NotFound();
            }
            
            // The body is copied into an array before the response is disposed at method exit;
            // File then takes the MemoryStream and disposes it after writing.
            var bytes = await response.Content.ReadAsByteArrayAsync();
            var stream = new MemoryStream(bytes);
            return File(stream, "image/png", $"{TAIGO.ECore.Core.User.username}.png");
        }
        [HttpGet("cape")]
        public async Task<IActionResult> GetCape() {
            
            using HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Bearer", TAIGO.ECore.Core.User.bearer);
            httpClient.Timeout = TimeSpan.FromSeconds(200);

            using var response = await httpClient.GetAsync( $"{ApiClient.GetDomain()}api/services/yggdrasil/cape/my");
            if (response.StatusCode != HttpStatusCode.OK) {
                return NotFound();
            }
            
            var bytes = await response.Content.ReadAsByteArrayAsync();
            var stream = new MemoryStream(bytes);
            // The cape download uses the same username.png file name as the skin.
            return File(stream, "image/png", $"{TAIGO.ECore.Core.User.username}.png");
        }
    }
}
