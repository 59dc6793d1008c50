internal static partial class SelectItemRenderers
{
    /// <summary>
    /// Has the same shape as the other AddSelectItem methods: one MudSelectItem component frame
    /// holding a Value and a ChildContent parameter, closed before the method returns.
    /// </summary>
    public static void AddSelectItem22<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }
}
