using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ProjBobcat.Class.Model.ServerPing;

/// <summary>
/// Status JSON of a server list ping. Description is a plain string or a chat object.
/// </summary>
public class PingPayload
{
    [JsonPropertyName("version")] public PingVersion? Version { get; set; }
    [JsonPropertyName("players")] public PingPlayers? Players { get; set; }
    [JsonPropertyName("description")] public JsonElement Description { get; set; }
    [JsonPropertyName("favicon")] public string? Favicon { get; set; }
}

/// <summary>
/// The server's version.
/// </summary>
public class PingVersion
{
    [JsonPropertyName("name")] public string? Name { get; set; }
    [JsonPropertyName("protocol")] public int Protocol { get; set; }
}

/// <summary>
/// The players.
/// </summary>
public class PingPlayers
{
    [JsonPropertyName("max")] public int Max { get; set; }
    [JsonPropertyName("online")] public int Online { get; set; }
    [JsonPropertyName("sample")] public List<PingPlayerSample>? Sample { get; set; }
}

/// <summary>
/// A player online.
/// </summary>
public class PingPlayerSample
{
    [JsonPropertyName("name")] public string? Name { get; set; }
    [JsonPropertyName("id")] public string? Id { get; set; }
}
