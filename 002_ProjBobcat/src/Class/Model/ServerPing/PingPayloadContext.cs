using System.Text.Json.Serialization;

namespace ProjBobcat.Class.Model.ServerPing
{
    [JsonSerializable(typeof(PingPayload))]
    internal partial class PingPayloadContext : JsonSerializerContext
    {
    }
}
