namespace GravityAdjuster
{
    /// <summary>
    /// These are compile-time constants, so anything that copied them must be rebuilt after a
    /// change.
    /// </summary>
    public static class BuildInfo
    {
        public const string Name = "GravityAdjuster"; // Name of the Mod.  (MUST BE SET)
        public const string Author = "ExampleModder"; // Author of the Mod.  (Set as null if none)
        public const string Company = null; // Company that made the Mod.  (Set as null if none)
        public const string Version = "1.0.0"; // Version of the Mod.  (MUST BE SET)
        public const string DownloadLink = null; // Download Link for the Mod.  (Set as null if none)
    }
}
