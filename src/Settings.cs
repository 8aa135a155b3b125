/*
 * Reads each value from the appSettings of App.config again on every property access, with no
 * caching. A missing key gives null for the text settings. For the numeric ones, int.Parse then
 * throws ArgumentNullException, or FormatException for text that is not an integer.
 */
using System.Configuration;

namespace TachoClient
{
    /// <summary>
    /// Values from the appSettings of App.config.
    /// </summary>
    static class Settings
    {
        public static string ServerIP => ConfigurationManager.AppSettings["ServerIP"];
        public static int ServerPort => int.Parse(ConfigurationManager.AppSettings["ServerPort"]);
        public static int ConnectionFirstTimeOutMinutes => int.Parse(ConfigurationManager.AppSettings["ConnectionFirstTimeOutMinutes"]);
        public static int ConnectionTimeOutMinutes => int.Parse(ConfigurationManager.AppSettings["ConnectionTimeOutMinutes"]);
        public static int PingDownloadTryTimeSeconds => int.Parse(ConfigurationManager.AppSettings["PingDownloadTryTimeSeconds"]);
        public static string TraccarUrl => ConfigurationManager.AppSettings["TraccarUrl"];
        public static string TachoApiUrl => ConfigurationManager.AppSettings["TachoApiUrl"];
        public static string PublicIpUrl => ConfigurationManager.AppSettings["PublicIpUrl"];
    }
}
