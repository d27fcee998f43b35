// Stand-in for the maker's Sunny.Lib library, which cannot be had here: reads the program's appSettings.
using System.Configuration;

namespace Sunny.Lib
{
    public static class ConfigurationHelper
    {
        public static string GetAppSettingsConfigrationByName(string name)
        {
            return ConfigurationManager.AppSettings[name];
        }
    }
}
