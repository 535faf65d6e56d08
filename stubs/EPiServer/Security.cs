// Stand-in for EPiServer CMS: access levels.
namespace EPiServer.Security
{
    public enum AccessLevel
    {
        Administer
    }
}
