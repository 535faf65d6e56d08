/*
 * Admin page, listed in the admin config menu for users with Administer access, that edits the
 * site-wide user name and password held by ValidateTextPluginSettings. The first request loads the
 * stored values into the two text boxes, and the save button writes the boxes back through a new
 * settings object.
 */
using EPiServer;
using EPiServer.PlugIn;
using EPiServer.Security;
using EPiServer.Shell.WebForms;

namespace Norberel.ValidateText.Norberel.ValidateText
{
    using EPiServer.Templates.Advanced;

    [GuiPlugIn(
        Area = PlugInArea.AdminConfigMenu,
        Url = "~/Norberel/ValidateText/ValidateTextAdmin.aspx",
        RequiredAccess = AccessLevel.Administer,
        LanguagePath = "/admin/validatetext")]
    public partial class ValidateTextAdmin : WebFormsBase
    {
        private ValidateTextPluginSettings _settings;

        protected override void OnPreInit(System.EventArgs e)
        {
            base.OnPreInit(e);
            // The master page can only be set this early in the page life cycle, before the
            // controls are built.
            MasterPageFile = UriSupport.ResolveUrlFromUIBySettings("MasterPages/EPiServerUI.Master");
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Filling the boxes only on the first request keeps values the user typed from being
            // overwritten on postback.
            if (!IsPostBack)
            {
                Populate();

                DataBind();
            }
        }
        private void Populate()
        {
            _settings = new ValidateTextPluginSettings();
            _settings.LoadConfigurationSettings();

            UserName.Text = _settings.ValidateTextUserName;
            Password.Text = _settings.ValidateTextPassword;
        }

        protected void BtnSaveOnClick(object sender, System.EventArgs e)
        {
            _settings = new ValidateTextPluginSettings
                            {
                                ValidateTextUserName = UserName.Text,
                                ValidateTextPassword = Password.Text
                            };

            _settings.SaveConfigurationSettings();
        }
    }
}
