/*
 * Classes that System.Text.Json fills from the game's version manifest: Latest names the newest
 * release and snapshot, and Versions lists one ManifestVersion per game version with its type and
 * url.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ProjBobcat.Class.Model.Mojang;

/// <summary>
/// Mojang's version manifest.
/// </summary>
public class VersionManifest
{
    [JsonPropertyName("latest")] public ManifestLatest? Latest { get; set; }
    [JsonPropertyName("versions")] public List<ManifestVersion>? Versions { get; set; }
}

/// <summary>
/// The latest versions.
/// </summary>
public class ManifestLatest
{
    [JsonPropertyName("release")] public string? Release { get; set; }
    [JsonPropertyName("snapshot")] public string? Snapshot { get; set; }
}

/// <summary>
/// A version's entry.
/// </summary>
public class ManifestVersion
{
    [JsonPropertyName("id")] public string? Id { get; set; }
    [JsonPropertyName("type")] public string? Type { get; set; }
    [JsonPropertyName("url")] public string? Url { get; set; }
    /// <summary>
    /// A missing key leaves DateTime.MinValue, and a value that is not ISO 8601 makes
    /// deserialization throw.
    /// </summary>
    [JsonPropertyName("time")] public DateTime Time { get; set; }
    [JsonPropertyName("releaseTime")] public DateTime ReleaseTime { get; set; }
}
