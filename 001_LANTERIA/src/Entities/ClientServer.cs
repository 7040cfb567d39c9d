/*
 * Holds one server entry as plain settable properties implementing IDefaultServer: id and minimum
 * permission id, display text and image, game version and type, launch toggles, extra JVM and game
 * arguments, and child ClientSubserver entries.
 */
using System.Collections.Generic;
using TAIGO.ECore.Entities;
using TAIGO.ECore.Entities.Enums;
using TAIGO.ECore.Entities.Installers;

namespace LANTERIA.Entities;

public class ClientServer : IDefaultServer {
    public string id { get; set; }
    public int minPermissionId { get; set; }

    public string name { get; set; }
    public string description { get; set; }
    public string imageUrl { get; set; }
    public string VMinecraft { get; set; }

    public VersionType Type { get; set; }
    public string VType { get; set; }

    public bool ErrorAnalyst { get; set; }

    public bool EnableClientsMods { get; set; }
    public bool DisableVerificationMods { get; set; }
    public bool DisableNetworkTest { get; set; }

    /// <summary>
    /// None of these lists has an initializer, so each stays null unless assigned; check before
    /// iterating.
    /// </summary>
    public List<string> AssemblyNames { get; set; }
    public List<string> additionalJVMArguments { get; set; }
    public List<string> additionalArguments { get; set; }

    public List<ClientSubserver> servers { get; set; }
}
