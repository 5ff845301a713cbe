namespace RuntimeBootstrap
{
    /// <summary>
    /// The obfuscator's string table that GlobalParameters reads by index. Its text is not part of
    /// this code base and is not decoded: every entry reads as an empty string.
    /// </summary>
    public static class PlatformSetup
    {
        public static string ol99ukmDA(int index)
        {
            return string.Empty;
        }
    }
}
