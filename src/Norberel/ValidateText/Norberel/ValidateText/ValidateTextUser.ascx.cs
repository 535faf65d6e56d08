/*
 * Profile settings tab that lets each user keep a personal user name and password in their
 * EPiServerProfile, under the same keys the editor frame checks first. LoadSettings skips
 * postbacks so posted text is not replaced, and SaveSettings writes both boxes and then saves the
 * profile.
 */
using EPiServer;
using EPiServer.Personalization;
using EPiServer.PlugIn;

namespace Norberel.ValidateText.Norberel.ValidateText
{
    [GuiPlugIn(Area = PlugInArea.SidSettingsArea, 
       Url = "~/Norberel/ValidateText/ValidateTextUser.ascx",
       DisplayName = "ValidateTextUser",
       LanguagePath = "/admin/validatetext")]
    public partial class ValidateTextUser : UserControlBase, IUserSettings
    {
        public void LoadSettings(string userName, EPiServerProfile data)
        {
            if (IsPostBack)
                return;

            UserName.Text = data["ValidateTextUserName"] as string;
            Password.Text = data["ValidateTextPassword"] as string;
        }

        public void SaveSettings(string userName, EPiServerProfile data)
        {
            data["ValidateTextUserName"] = UserName.Text;
            data["ValidateTextPassword"] = Password.Text;

            data.Save();
        }

        public bool SaveRequiresUIReload { get; set; }
    }
}
