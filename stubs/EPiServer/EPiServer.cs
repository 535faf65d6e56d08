// Stand-in for EPiServer CMS: base classes of pages and controls, and URLs of the UI.
using System.IO;
using System.Xml;
using EPiServer.Configuration;

namespace EPiServer
{
    public class UserControlBase : System.Web.UI.UserControl
    {
    }

    public class TemplatePage : System.Web.UI.Page
    {
        public string Translate(string path)
        {
            // Reads only English entries from the ~/lang files, unlike EPiServer, which translates
            // into the current UI language.
            foreach (string file in Directory.GetFiles(Server.MapPath("~/lang"), "*.xml"))
            {
                XmlDocument document = new XmlDocument();
                document.Load(file);
                XmlNode node = document.SelectSingleNode("/languages/language[@id='en']" + path);
                if (node != null)
                    return node.InnerText;
            }
            return path;
        }
    }

    public static class UriSupport
    {
        public static string ResolveUrlFromUIBySettings(string path)
        {
            return Settings.Instance.UIUrl + path;
        }
    }
}
