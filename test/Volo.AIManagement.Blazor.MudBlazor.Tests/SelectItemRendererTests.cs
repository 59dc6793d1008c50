/*
 * Renders one item through every public static AddSelectItem method of SelectItemRenderers and
 * checks that each yields a select item whose value and markup come from its arguments.
 */
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Bunit;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using Volo.Abp;
using Xunit;

namespace Volo.AIManagement.Blazor.MudBlazor.Tests;

public class SelectItemRendererTests
{
    [Fact]
    public async Task Every_select_item_renderer_adds_an_item_with_its_value_and_child_content()
    {
        await using var context = new BunitContext();
        context.Services.AddApplication(typeof(AIManagementBlazorMudBlazorModule));
        // Loose mode lets JS interop calls from rendered components return defaults instead of
        // failing.
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        var methods = typeof(SelectItemRenderers).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(method => method.Name.StartsWith("AddSelectItem"))
            .ToList();

        var rendered = context.Render(builder =>
        {
            foreach (var method in methods)
            {
                RenderFragment childContent = child => child.AddContent(0, "Label of " + method.Name);
                // The method name is passed as the item value so each item can be matched to its
                // method; a method with another parameter list makes Invoke throw.
                method.MakeGenericMethod(typeof(string)).Invoke(null, new object[] { builder, 0, 1, method.Name, 2, childContent });
            }
        });

        var items = rendered.FindComponents<MudSelectItem<string>>();
        // Pins the count, so adding or removing a renderer method must be reflected here.
        Assert.Equal(22, methods.Count);
        Assert.Equal(methods.Select(method => method.Name), items.Select(item => item.Instance.Value));
        Assert.All(items, item => Assert.Contains("Label of " + item.Instance.Value, item.Markup));
    }
}
