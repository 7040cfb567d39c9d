using System.Text.Json.Serialization;

namespace ProjBobcat.Class.Model.MicrosoftAuth
{
    [JsonSerializable(typeof(AuthXBLRequestModel))]
    internal partial class AuthXBLRequestModelContext : JsonSerializerContext
    {
    }
}
