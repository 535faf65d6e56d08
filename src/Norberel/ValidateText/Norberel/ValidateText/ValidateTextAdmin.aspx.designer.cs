namespace Norberel.ValidateText.Norberel.ValidateText
{
    public partial class ValidateTextAdmin
    {
        protected global::System.Web.UI.WebControls.TextBox UserName;

        protected global::System.Web.UI.WebControls.TextBox Password;

        protected global::EPiServer.UI.WebControls.ToolButton btnSave;
    }
}
