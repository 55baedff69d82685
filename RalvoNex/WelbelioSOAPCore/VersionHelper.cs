using System.Reflection;

namespace WelbelioSOAPCore
{
    public static class VersionHelper
    {
        /// <summary>
        /// "v" and the major.minor version of the program that runs.
        /// </summary>
        public static string GetDisplayVersion()
        {
            var version = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
            return "v" + version.ToString(2);
        }
    }
}
