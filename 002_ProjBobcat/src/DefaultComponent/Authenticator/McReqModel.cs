using System.Text.Json.Serialization;

namespace ProjBobcat.DefaultComponent.Authenticator;

/// <summary>
/// Body of the Minecraft services login with Xbox.
/// </summary>
public class McReqModel
{
    [JsonPropertyName("identityToken")] public string? IdentityToken { get; set; }
}
