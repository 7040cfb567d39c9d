/*
 * Builds the launcher's top navigation directly with a RenderTreeBuilder. A stylesheet link and a
 * logo are emitted as static markup, followed by a bar holding two NavLink entries (root and
 * settings) and a clickable item that opens an external site through Electron. The nested
 * attribute class sets the component to interactive server rendering with prerendering turned off,
 * so the bar first renders once the live connection exists and the click handler can respond.
 */
using System.Threading.Tasks;
using ElectronSharp.API;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace LANTERIA.Components.Layout
{
    [NavMenu.InteractiveServerWithoutPrerender]
    public class NavMenu : ComponentBase
    {
        /// <summary>
        /// Fixed address passed to OpenSiteAsync; changing it only changes where the third bar item
        /// leads.
        /// </summary>
        private const string SiteUrl = "https://launcher-site.example/";

        [Inject] private IJSRuntime JSRuntime { get; set; }

        /// <summary>
        /// Sequence numbers are literal constants so the diff can pair frames across renders; a new
        /// element needs its own unused number instead of shifting the existing ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The bare b-22nsrqy0e2 attribute is repeated on every plain element here, so CSS
            // selectors keyed on it match only this component's markup.
            builder.AddMarkupContent(0, "<link rel=\"stylesheet\" href=\"css/navbar.css\" b-22nsrqy0e2>\n\n<img class=\"header-logo\" src=\"img/logo.png\" b-22nsrqy0e2>\n");

            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "navbar");
            builder.AddAttribute(3, "b-22nsrqy0e2");

            builder.OpenComponent<NavLink>(4);
            builder.AddComponentParameter(5, "class", "text-wrapper");
            builder.AddComponentParameter(6, "href", "/");
            // Match All marks the root link active only on an exact URL match; under the default
            // prefix matching, "/" would be highlighted on every page.
            builder.AddComponentParameter(7, "Match", NavLinkMatch.All);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(content =>
                content.AddMarkupContent(9, "\n        Главная\n    ")));
            builder.CloseComponent();

            builder.AddMarkupContent(10, "\n    ");

            builder.OpenComponent<NavLink>(11);
            builder.AddComponentParameter(12, "class", "text-wrapper");
            builder.AddComponentParameter(13, "href", "/settings");
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(content =>
                content.AddMarkupContent(15, "\n        Настройки\n    ")));
            builder.CloseComponent();

            builder.AddMarkupContent(16, "\n    ");

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "text-wrapper");
            // Creating the callback with this as receiver makes the component re-render after
            // OpenSiteAsync completes; the MouseEventArgs value is accepted but not read.
            builder.AddAttribute(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenSiteAsync));
            builder.AddAttribute(20, "b-22nsrqy0e2");
            builder.AddMarkupContent(21, "Сайт");
            builder.CloseElement();

            builder.CloseElement();
        }

        private async Task OpenSiteAsync()
        {
            await Electron.Shell.OpenExternalAsync(SiteUrl);
        }

        /// <summary>
        /// Passing false to InteractiveServerRenderMode switches off prerendering for any component
        /// carrying this attribute.
        /// </summary>
        private sealed class InteractiveServerWithoutPrerenderAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => new InteractiveServerRenderMode(false);
        }
    }
}
