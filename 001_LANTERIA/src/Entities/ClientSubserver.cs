namespace LANTERIA.Entities;

/// <summary>
/// A subserver listed under a ClientServer profile.
/// </summary>
public class ClientSubserver {
}
