/*
 * Editor frame page that looks up credentials and fills a form with them, along with the
 * application name and version. On the first request it reads the current user's profile and, if
 * either value is empty, falls back to the site-wide plugin settings. If a value is still missing,
 * it shows a link to the user's settings page instead of the form.
 */
using System;
using EPiServer.Configuration;
using EPiServer.Personalization;
using EPiServer.Templates.Advanced;

namespace Norberel.ValidateText.util.Editor.tinymce.plugins.validatetext
{
    public partial class Frame : EPiServer.TemplatePage
    {
        public string Result;

        protected void Page_Load(object sender, EventArgs e)
        {
            string reqPwd = null;
            string reqUser = null;

            if (!Page.IsPostBack)
            {
                reqUser = EPiServerProfile.Current["ValidateTextUserName"] as string;
                reqPwd = EPiServerProfile.Current["ValidateTextPassword"] as string;

                if (string.IsNullOrEmpty(reqUser) || string.IsNullOrEmpty(reqPwd))
                {
                    // No login information found in profile, try configuration
                    var cachedConfigurationInformation = new ValidateTextPluginSettings();

                    cachedConfigurationInformation.LoadConfigurationSettings();

                    reqUser = cachedConfigurationInformation.ValidateTextUserName;
                    reqPwd = cachedConfigurationInformation.ValidateTextPassword;
                }

                if (string.IsNullOrEmpty(reqUser) || string.IsNullOrEmpty(reqPwd))
                {
                    MySettingsLink.NavigateUrl = string.Concat(Settings.Instance.UIUrl, "edit/mysettings.aspx");
                    MySettingsLink.Text = Translate("/shell/cms/menu/mysettings");
                    ShowLoginInformation.Visible = true;
                    RedirectInformation.Visible = false;
                    return;
                }
            }

            // On postback the lookup is skipped, so both values stay null and the form is shown
            // without credentials.
            SubmitForm.Visible = true;

            if (reqUser != null)
                UserName.Value = reqUser;

            if (reqPwd != null)
                UserPassword.Value = reqPwd;

            // The name is the text before the first space and the version is the text after the
            // last space, so a version string of "Product 7.5" gives "Product" and "7.5".
            ApplicationName.Value = Settings.Instance.Version.Substring(0, Settings.Instance.Version.IndexOf(' ')).Trim();
            ApplicationVersion.Value = Settings.Instance.Version.Substring(Settings.Instance.Version.LastIndexOf(' ')).Trim();
        }
    }
}
