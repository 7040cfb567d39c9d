using System.Text.Json.Serialization;

namespace ProjBobcat.DefaultComponent.Authenticator
{
    [JsonSerializable(typeof(McReqModel))]
    internal partial class McReqModelContext : JsonSerializerContext
    {
    }
}
