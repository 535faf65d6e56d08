namespace Norberel.ValidateText.Norberel.ValidateText
{
    public partial class ValidateTextUser
    {
        protected global::System.Web.UI.WebControls.TextBox UserName;

        protected global::System.Web.UI.WebControls.TextBox Password;
    }
}
