// Stand-in for EPiServer CMS: the site's settings.
namespace EPiServer.Configuration
{
    public class Settings
    {
        private static readonly Settings _instance = new Settings();

        public static Settings Instance
        {
            get { return _instance; }
        }

        public string UIUrl
        {
            get { return "/ui/"; }
        }

        public string Version
        {
            get { return "EPiServer " + typeof(Settings).Assembly.GetName().Version; }
        }
    }
}
