/*
 * Plain classes that System.Text.Json fills from a CurseForge modpack manifest, each key mapped by
 * JsonPropertyName. The root holds the pack's metadata, a CurseForgeMinecraft with the game
 * version and its loaders, and a list of CurseForgeFile entries that name mods only by numeric
 * ids.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ProjBobcat.Class.Model.CurseForge;

/// <summary>
/// The manifest.json of a CurseForge modpack.
/// </summary>
public class CurseForgeManifestModel
{
    [JsonPropertyName("minecraft")] public CurseForgeMinecraft? Minecraft { get; set; }
    [JsonPropertyName("manifestType")] public string? ManifestType { get; set; }
    [JsonPropertyName("manifestVersion")] public int ManifestVersion { get; set; }
    [JsonPropertyName("name")] public string? Name { get; set; }
    [JsonPropertyName("version")] public string? Version { get; set; }
    [JsonPropertyName("author")] public string? Author { get; set; }
    [JsonPropertyName("files")] public List<CurseForgeFile>? Files { get; set; }
    [JsonPropertyName("overrides")] public string? Overrides { get; set; }
}

/// <summary>
/// The game version and mod loaders.
/// </summary>
public class CurseForgeMinecraft
{
    [JsonPropertyName("version")] public string? Version { get; set; }
    [JsonPropertyName("modLoaders")] public List<CurseForgeModLoader>? ModLoaders { get; set; }
}

/// <summary>
/// A mod loader.
/// </summary>
public class CurseForgeModLoader
{
    [JsonPropertyName("id")] public string? Id { get; set; }
    /// <summary>
    /// Reads false when absent; the example takes the first loader with Primary set, so a pack
    /// marking none gives a null loader id.
    /// </summary>
    [JsonPropertyName("primary")] public bool Primary { get; set; }
}

/// <summary>
/// A mod file.
/// </summary>
public class CurseForgeFile
{
    /// <summary>
    /// The keys spell ID in capitals, so they match only through these attribute names.
    /// </summary>
    [JsonPropertyName("projectID")] public long ProjectId { get; set; }
    [JsonPropertyName("fileID")] public long FileId { get; set; }
    [JsonPropertyName("required")] public bool Required { get; set; }
}
