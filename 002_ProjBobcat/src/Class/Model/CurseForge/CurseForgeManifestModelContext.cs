using System.Text.Json.Serialization;

namespace ProjBobcat.Class.Model.CurseForge
{
    [JsonSerializable(typeof(CurseForgeManifestModel))]
    public partial class CurseForgeManifestModelContext : JsonSerializerContext
    {
    }
}
