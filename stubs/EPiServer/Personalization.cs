// Stand-in for EPiServer CMS: the user's profile.
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        private readonly Dictionary<string, object> _values;

        private EPiServerProfile(string file)
        {
            _file = file;
            _values = File.Exists(file) ? XElement.Load(file).Elements().ToDictionary(e => e.Name.LocalName, e => (object)e.Value) : new Dictionary<string, object>();
        }

        public static EPiServerProfile Current
        {
            get { return new EPiServerProfile(HttpContext.Current.Server.MapPath("~/App_Data/profile." + HttpContext.Current.User.Identity.Name + ".xml")); }
        }

        public object this[string name]
        {
            get { return _values.ContainsKey(name) ? _values[name] : ""; }
            set { _values[name] = value; }
        }

        public void Save()
        {
            new XElement("profile", _values.Select(v => new XElement(v.Key, v.Value))).Save(_file);
        }
    }
}
