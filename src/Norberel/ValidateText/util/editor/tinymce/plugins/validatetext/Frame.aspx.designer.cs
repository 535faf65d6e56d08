namespace Norberel.ValidateText.util.Editor.tinymce.plugins.validatetext
{
    public partial class Frame
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.PlaceHolder RedirectInformation;

        protected global::System.Web.UI.WebControls.PlaceHolder ShowLoginInformation;

        protected global::System.Web.UI.WebControls.HyperLink MySettingsLink;

        protected global::System.Web.UI.WebControls.PlaceHolder SubmitForm;

        protected global::System.Web.UI.HtmlControls.HtmlInputText ApplicationName;

        protected global::System.Web.UI.HtmlControls.HtmlInputText ApplicationVersion;

        protected global::System.Web.UI.HtmlControls.HtmlInputText UserName;

        protected global::System.Web.UI.HtmlControls.HtmlInputText UserPassword;

        protected global::System.Web.UI.HtmlControls.HtmlTextArea RawText;
    }
}
