#:sdk Microsoft.NET.Sdk.Web
// Stand-in for the launcher's web API: it serves FOLDER/<bearer token>/skin.png and cape.png.
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var app = WebApplication.Create(args);
foreach (var kind in new[] { "skin", "cape" })
{
    app.MapGet($"api/services/yggdrasil/{kind}/my", (HttpRequest request) =>
    {
        var header = request.Headers.Authorization.ToString();
        var token = header.StartsWith("Bearer ") ? header[7..] : "";
        var folder = Path.Combine(app.Configuration["data"]!, token);
        if (token == "" || !Directory.Exists(folder)) return Results.Unauthorized();
        var file = Path.Combine(folder, kind + ".png");
        return File.Exists(file) ? Results.File(File.ReadAllBytes(file), "image/png") : Results.NotFound();
    });
}
app.Run();
