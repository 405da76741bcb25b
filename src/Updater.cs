using System;
using System.Net;
using System.Reflection;

namespace s3lc
{
    /// <summary>
    /// Asks the update server whether a newer version of the program is out.
    /// </summary>
    static class Updater
    {
        /// <summary>
        /// The address of the last check; frmUpdate names its folder as the place to get the update.
        /// </summary>
        public static string url;

        /// <summary>
        /// Downloads the version file (one version string) and returns true only when it names a
        /// newer version than the running one. The environment variable S3LC_UPDATE_URL, when
        /// set, replaces the address. A network failure or a file with no version means no update.
        /// </summary>
        public static bool CheckVersion(string url)
        {
            Updater.url = Environment.GetEnvironmentVariable("S3LC_UPDATE_URL") ?? url;
            string text;
            try
            {
                using (WebClient client = new WebClient())
                {
                    text = client.DownloadString(Updater.url);
                }
            }
            catch (WebException)
            {
                return false;
            }

            Version latest;
            return Version.TryParse(text.Trim(), out latest) && latest > Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
