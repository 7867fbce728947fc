namespace PosSub.Properties;

[System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
{
    private static Settings defaultInstance;

    public static Settings Default { get; }
}
