namespace App
{
    using System.Configuration;

    internal static class FeatureFlags
    {
        /// <summary>
        /// True when the app setting of that name is "true"; false when it is absent or anything
        /// else.
        /// </summary>
        internal static bool IsEnabled(string name)
        {
            bool enabled;
            return bool.TryParse(ConfigurationManager.AppSettings[name], out enabled) && enabled;
        }
    }
}
