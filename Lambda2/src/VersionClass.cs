/*
 * Reports the assembly version of the assembly holding VersionClass, as four dot-separated
 * numbers.
 */
namespace Hand.Fendevio.Lambda2
{
    /// <summary>
    /// このアセンブリのバージョンを返す
    /// </summary>
    public static class VersionClass
    {
        /// <summary>アセンブリのバージョン("1.0.1.0" の形)</summary>
        public static string GetVersion()
        {
            return typeof(VersionClass).Assembly.GetName().Version.ToString();
        }
    }
}
