#:project src/ProjBobcat.csproj
// Prints a few fields of a version manifest and a modpack manifest, given as file paths.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using ProjBobcat.Class.Model.CurseForge;
using ProjBobcat.Class.Model.Mojang;

var versions = JsonSerializer.Deserialize(File.ReadAllText(args[0]), VersionManifestContext.Default.VersionManifest)!;
Console.WriteLine($"Latest release: {versions.Latest?.Release}, versions: {versions.Versions?.Count}");

var pack = JsonSerializer.Deserialize(File.ReadAllText(args[1]), CurseForgeManifestModelContext.Default.CurseForgeManifestModel)!;
var loader = pack.Minecraft?.ModLoaders?.FirstOrDefault(l => l.Primary)?.Id;
Console.WriteLine($"Modpack: {pack.Name}, Minecraft {pack.Minecraft?.Version}, loader {loader}, files: {pack.Files?.Count}");
