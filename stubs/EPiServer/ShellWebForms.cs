// Stand-in for EPiServer CMS: the base of its UI pages.
namespace EPiServer.Shell.WebForms
{
    public class WebFormsBase : System.Web.UI.Page
    {
    }
}
