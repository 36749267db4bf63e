namespace PelveTia.Properties
{
    /// <summary>
    /// The settings of PelveTia: partsConnectionString is the adapters' first connection string,
    /// empty, as each adapter is pointed at its file (DbPath) before it is used.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string partsConnectionString => "";
    }
}
