namespace PosSub.Properties;

using System.Drawing;

[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
internal class Resources
{
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager { get; }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture { get; set; }

    internal static System.Drawing.Bitmap Image01 { get; }

    internal static System.Drawing.Bitmap Image02 { get; }

    internal static System.Drawing.Bitmap Image03 { get; }

    internal static System.Drawing.Bitmap Image04 { get; }

    internal static System.Drawing.Bitmap Image05 { get; }

    internal static System.Drawing.Bitmap Image06 { get; }

    internal static System.Drawing.Bitmap Image07 { get; }

    internal static System.Drawing.Bitmap Image08 { get; }

    internal static System.Drawing.Bitmap Image09 { get; }

    internal static System.Drawing.Bitmap Image10 { get; }

    internal static System.Drawing.Bitmap Image11 { get; }
}
