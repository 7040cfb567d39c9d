/*
 * Reads and writes the ProjBobcat JSON models through their serializer contexts: manifests and the
 * ping status are read from literal JSON, and login request bodies are written and compared to
 * exact strings.
 */
using System.Text.Json;
using ProjBobcat.Class.Model.CurseForge;
using ProjBobcat.Class.Model.MicrosoftAuth;
using ProjBobcat.Class.Model.Mojang;
using ProjBobcat.Class.Model.ServerPing;
using ProjBobcat.DefaultComponent.Authenticator;
using Xunit;

namespace Tests;

/// <summary>
/// Part 002's models.
/// </summary>
public class ProjBobcatTests
{
    [Fact]
    public void PublicContextsReadTheManifests()
    {
        // Only latest.release and one entry's id are given, so this checks that the nested keys
        // reach Latest and Versions.
        var versions = JsonSerializer.Deserialize("""{"latest":{"release":"1.21"},"versions":[{"id":"1.20"}]}""", VersionManifestContext.Default.VersionManifest)!;
        Assert.Equal(("1.21", "1.20"), (versions.Latest!.Release, versions.Versions![0].Id));
        var pack = JsonSerializer.Deserialize("""{"minecraft":{"version":"1.20","modLoaders":[{"id":"forge","primary":true}]},"name":"P","files":[{"fileID":2}]}""",
            CurseForgeManifestModelContext.Default.CurseForgeManifestModel)!;
        var loader = pack.Minecraft!.ModLoaders![0];
        Assert.Equal(("P", "1.20", "forge", true, 2L), (pack.Name, pack.Minecraft.Version, loader.Id, loader.Primary, pack.Files![0].FileId));
    }

    [Fact]
    public void XstsErrorBodyReads()
    {
        // XErr here is above int.MaxValue, so the comparison uses a uint literal; Identity is
        // absent from the body and reads null.
        var error = JsonSerializer.Deserialize<AuthXSTSErrorModel>("""{"XErr":2148916233,"Message":""}""")!;
        Assert.Equal((2148916233u, null), (error.XErr, error.Identity));
    }

    [Fact]
    public void LoginRequestsAreWrittenUnderTheirWireNames()
    {
        var xbl = new AuthXBLRequestModel { Properties = new() { AuthMethod = "RPS", SiteName = "s", RpsTicket = "t" }, RelyingParty = "p", TokenType = "JWT" };
        // AuthXBLRequestModel has no JsonPropertyName attributes, so this string holds only while
        // its context keeps the PascalCase names in declaration order.
        Assert.Equal("""{"Properties":{"AuthMethod":"RPS","SiteName":"s","RpsTicket":"t"},"RelyingParty":"p","TokenType":"JWT"}""",
            JsonSerializer.Serialize(xbl, AuthXBLRequestModelContext.Default.AuthXBLRequestModel));
        Assert.Equal("""{"identityToken":"x"}""", JsonSerializer.Serialize(new McReqModel { IdentityToken = "x" }, McReqModelContext.Default.McReqModel));
    }

    [Theory]
    [InlineData("\"A\"", JsonValueKind.String)]
    [InlineData("{\"text\":\"A\"}", JsonValueKind.Object)]
    public void PingStatusReadsEitherDescription(string description, JsonValueKind kind)
    {
        // The $$ raw string makes double braces the interpolation marks, so single braces stay
        // JSON and description is spliced in as a string or an object.
        var ping = JsonSerializer.Deserialize($$"""{"players":{"online":1},"description":{{description}}}""", PingPayloadContext.Default.PingPayload)!;
        Assert.Equal((kind, 1), (ping.Description.ValueKind, ping.Players!.Online));
    }
}
