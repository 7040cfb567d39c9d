// Stand-in for the ElectronSharp.API library: Electron, the desktop host, is not rebuilt here.
using System;
using System.Threading.Tasks;

namespace ElectronSharp.API;

/// <summary>
/// The desktop host's API.
/// </summary>
public static class Electron
{
    /// <summary>
    /// The shell, which prints the address that Electron would open in the system browser.
    /// </summary>
    public static class Shell
    {
        public static Task OpenExternalAsync(string url)
        {
            Console.WriteLine($"Electron shell: open {url}");
            return Task.CompletedTask;
        }
    }
}
