internal static partial class SelectItemRenderers
{
    /// <summary>
    /// Blazor compares frames between renders by sequence number, so reusing the same numbers on
    /// each render lets it see that an item and its parameters are unchanged.
    /// </summary>
    public static void AddSelectItem8<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        // OpenComponent only records the component type. The renderer creates or reuses the
        // MudSelectItem instance later, when it applies the diff.
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        // AddComponentParameter takes the value as object, so a value-type TValue such as int is
        // boxed here.
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Is meant to be called while a render tree is being built. The builder is only valid during
    /// that render pass.
    /// </summary>
    public static void AddSelectItem9<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// No key is set on the item, so across renders it is matched by its sequence position among
    /// its siblings.
    /// </summary>
    public static void AddSelectItem10<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Each call adds exactly one component frame with two parameter frames. Calling it once per
    /// option gives one select item per option.
    /// </summary>
    public static void AddSelectItem11<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// TValue is fixed by the static type of the value argument. For example, passing a string
    /// variable yields MudSelectItem&lt;string&gt;.
    /// </summary>
    public static void AddSelectItem12<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// The childContent delegate runs only when the MudSelectItem renders its own content, not
    /// during this call.
    /// </summary>
    public static void AddSelectItem13<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses the same three steps as AddSelectItem8: open the component, add Value and ChildContent,
    /// then close.
    /// </summary>
    public static void AddSelectItem14<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// The two parameters are attribute frames of the open component. They have to follow
    /// OpenComponent directly, before any child frames.
    /// </summary>
    public static void AddSelectItem15<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Calling it twice with the same sequence numbers in one render makes two sibling frames with
    /// equal sequence, which weakens the diff's matching.
    /// </summary>
    public static void AddSelectItem16<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Takes no return value: the builder accumulates the frames, and the caller's render output
    /// includes them.
    /// </summary>
    public static void AddSelectItem17<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// If the value changes between renders but the sequences stay the same, the diff updates only
    /// the Value parameter of the existing item.
    /// </summary>
    public static void AddSelectItem18<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Needs three distinct integers besides the value and fragment. Ascending numbers such as 40,
    /// 41 and 42 follow the usual Blazor layout.
    /// </summary>
    public static void AddSelectItem19<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Has a body identical to the other AddSelectItem methods. Changing the parameter names here
    /// changes only this call site's item.
    /// </summary>
    public static void AddSelectItem20<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Is the last of the numbered helpers in this group and follows the same open, two-parameter,
    /// close sequence.
    /// </summary>
    public static void AddSelectItem21<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int sequence, int valueSequence, TValue value, int childContentSequence, global::Microsoft.AspNetCore.Components.RenderFragment childContent)
    {
        builder.OpenComponent<global::MudBlazor.MudSelectItem<TValue>>(sequence);
        builder.AddComponentParameter(valueSequence, "Value", value);
        builder.AddComponentParameter(childContentSequence, "ChildContent", childContent);
        builder.CloseComponent();
    }
}
