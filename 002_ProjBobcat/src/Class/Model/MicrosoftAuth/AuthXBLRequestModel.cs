namespace ProjBobcat.Class.Model.MicrosoftAuth;

/// <summary>
/// Body of the Xbox Live user authenticate request.
/// </summary>
public class AuthXBLRequestModel
{
    public AuthXBLRequestPropertiesModel? Properties { get; set; }
    public string? RelyingParty { get; set; }
    public string? TokenType { get; set; }
}

/// <summary>
/// How the user signs in.
/// </summary>
public class AuthXBLRequestPropertiesModel
{
    public string? AuthMethod { get; set; }
    public string? SiteName { get; set; }
    public string? RpsTicket { get; set; }
}
