/// <summary>
/// Holds the plugin identifier, display name and version as compile-time constants.
/// </summary>
public static class MyPluginInfo
{
    public const string PLUGIN_GUID = "Program";
    public const string PLUGIN_NAME = "Program";
    public const string PLUGIN_VERSION = "1.0.0";
}
