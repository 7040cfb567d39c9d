/*
 * A bUnit test that renders NavMenu, checks its logo, item labels and links, then clicks the site
 * item and watches the console for the address.
 */
using System;
using System.IO;
using System.Linq;
using Bunit;
using LANTERIA.Components.Layout;
using Xunit;

namespace Tests;

/// <summary>
/// The window's nav bar.
/// </summary>
public class NavMenuTests
{
    [Fact]
    public void RendersTheItemsAndOpensTheSiteThroughTheShell()
    {
        using var context = new BunitContext();
        var menu = context.Render<NavMenu>();
        menu.Find("img.header-logo[src='img/logo.png']");
        var items = menu.FindAll(".navbar > .text-wrapper");
        Assert.Equal(new[] { "Главная", "Настройки", "Сайт" }, items.Select(item => item.TextContent.Trim()));
        Assert.Equal(new[] { "/", "/settings" }, menu.FindAll("a").Select(link => link.GetAttribute("href")));

        var output = new StringWriter();
        // Electron.Shell.OpenExternalAsync as defined here writes the address to the console, so
        // redirecting Console output is how the click is seen.
        Console.SetOut(output);
        items[2].Click();
        Assert.Contains("https://launcher-site.example/", output.ToString());
    }
}
