// Stand-in for EPiServer CMS: the user's profile.
using System.IO;
using System.Web;
using System.Xml.Linq;

namespace EPiServer.Personalization
{
    public interface IUserSettings
    {
        void LoadSettings(string userName, EPiServerProfile data);
        void SaveSettings(string userName, EPiServerProfile data);
        bool SaveRequiresUIReload { get; set; }
    }

    public class EPiServerProfile
    {
        private readonly string _file;
        private readonly XElement _values;

        private EPiServerProfile(string file)
        {
            _file = file;
            _values = File.Exists(file) ? XElement.Load(file) : new XElement("profile");
        }

        public static EPiServerProfile Current
        {
            get { return new EPiServerProfile(HttpContext.Current.Server.MapPath("~/App_Data/profile." + HttpContext.Current.User.Identity.Name + ".xml")); }
        }

        public object this[string name]
        {
            // Values come back as strings here, unlike EPiServer's profile, which returns the
            // stored object.
            get { return (string)_values.Element(name); }
            set { _values.SetElementValue(name, value); }
        }

        public void Save()
        {
            _values.Save(_file);
        }
    }
}
