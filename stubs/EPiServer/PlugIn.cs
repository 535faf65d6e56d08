// Stand-in for EPiServer CMS: plug-in registration and settings.
using System;
using System.Data;
using System.IO;
using System.Web;
using EPiServer.Security;

namespace EPiServer.PlugIn
{
    public enum PlugInArea
    {
        AdminConfigMenu,
        SidSettingsArea
    }

    public class GuiPlugInAttribute : Attribute
    {
        public PlugInArea Area { get; set; }
        public string Url { get; set; }
        public AccessLevel RequiredAccess { get; set; }
        public string LanguagePath { get; set; }
        public string DisplayName { get; set; }
    }

    public static class PlugInSettings
    {
        /// <summary>
        /// Writes an XML file under App_Data, whereas EPiServer keeps plug-in settings in its
        /// database.
        /// </summary>
        public static void Save(Type type, DataSet settings)
        {
            settings.WriteXml(FileOf(type));
        }

        public static void Populate(Type type, DataSet settings)
        {
            if (File.Exists(FileOf(type)))
                settings.ReadXml(FileOf(type));
        }

        private static string FileOf(Type type)
        {
            return HttpContext.Current.Server.MapPath("~/App_Data/" + type.FullName + ".xml");
        }
    }
}
