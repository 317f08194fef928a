namespace Lorlemex.Kernel.Ini
{
    /// <summary>
    /// Names one INI value: its section, its key, and the value returned when either is missing.
    /// </summary>
    public class IniSectionKeyDefaultValue
    {
        public string Section { get; }
        public string Key { get; }
        public string DefaultValue { get; }

        public IniSectionKeyDefaultValue(string section, string key, string defaultValue)
        {
            Section = section;
            Key = key;
            DefaultValue = defaultValue;
        }
    }
}
