// Stand-in for EPiServer CMS: the site's settings.
namespace EPiServer.Configuration
{
    public class Settings
    {
        public static readonly Settings Instance = new Settings();
        public readonly string UIUrl = "/ui/";
        public readonly string Version = "EPiServer " + typeof(Settings).Assembly.GetName().Version;
    }
}
