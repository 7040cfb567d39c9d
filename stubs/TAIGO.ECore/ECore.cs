// Stand-in for the TAIGO.ECore library, with only what LANTERIA names. The sign-in service is not
// rebuilt: the web API's address and the signed-in user are read from the environment.
using System;

namespace TAIGO.ECore
{
    /// <summary>
    /// The launcher's web API, whose base address ECORE_DOMAIN sets.
    /// </summary>
    public static class ApiClient
    {
        public static string GetDomain() => Environment.GetEnvironmentVariable("ECORE_DOMAIN")?.TrimEnd('/') + "/";
    }
}

namespace TAIGO.ECore.Core
{
    /// <summary>
    /// The signed-in user, as a sign-in sets it.
    /// </summary>
    public static class User
    {
        public static string bearer = Environment.GetEnvironmentVariable("ECORE_BEARER");
        public static string username = Environment.GetEnvironmentVariable("ECORE_USERNAME");
    }
}

namespace TAIGO.ECore.Entities
{
    /// <summary>
    /// A server profile.
    /// </summary>
    public interface IDefaultServer
    {
    }
}

namespace TAIGO.ECore.Entities.Enums
{
    /// <summary>
    /// The kind of a profile's game version.
    /// </summary>
    public enum VersionType
    {
    }
}

namespace TAIGO.ECore.Entities.Installers
{
}
