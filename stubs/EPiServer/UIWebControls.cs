// Stand-in for EPiServer CMS: the UI's button.
namespace EPiServer.UI.WebControls
{
    public class ToolButton : System.Web.UI.WebControls.Button
    {
    }
}
