using System.Text.Json.Serialization;

namespace ProjBobcat.Class.Model.Mojang;

[JsonSerializable(typeof(VersionManifest))]
public partial class VersionManifestContext : JsonSerializerContext
{
}
