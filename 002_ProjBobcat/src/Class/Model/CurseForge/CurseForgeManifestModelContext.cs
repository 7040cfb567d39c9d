namespace ProjBobcat.Class.Model.CurseForge
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::ProjBobcat.Class.Model.CurseForge.CurseForgeManifestModel))]
    public partial class CurseForgeManifestModelContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
