internal static partial class SelectItemRenderers
{
    /// <summary>
    /// Adds a MudSelectItem&lt;TValue&gt; component frame. valueSequence and childContentSequence
    /// number the two parameter frames inside it, and the caller picks them apart from sequence and
    /// from each other.
    /// </summary>
    public static void AddSelectItem3<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        // The parameter is matched to the component by this name string when parameters are
        // applied, so the compiler does not check the text.
        builder.AddComponentParameter(valueSequence, "Value", value);
        // ChildContent is the fragment rendered inside the item. It is handed over as a delegate
        // and is not run here.
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        // Parameters can only be added while the component frame is open, so both must come before
        // this call.
        builder.CloseComponent();
    }

    /// <summary>
    /// Does the same as AddSelectItem3. A separate generic method lets each call infer its own
    /// TValue from the value it receives.
    /// </summary>
    public static void AddSelectItem4<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Works without shared state, like its siblings: only the builder passed in is changed, so
    /// calls are independent of each other.
    /// </summary>
    public static void AddSelectItem5<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Passing value as 5 with sequence numbers 20, 21 and 22 opens MudSelectItem&lt;int&gt; at 20,
    /// sets Value at 21 and ChildContent at 22.
    /// </summary>
    public static void AddSelectItem6<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Gives the same frame layout as the other AddSelectItem methods. Only the caller's sequence
    /// numbers tell one call site's item apart from another in the diff.
    /// </summary>
    public static void AddSelectItem7<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }
}
