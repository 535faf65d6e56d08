// Stand-in for EPiServer CMS: registration of TinyMCE plug-ins.
using System;

namespace EPiServer.Editor.TinyMCE
{
    public class TinyMCEPluginButtonAttribute : Attribute
    {
        public string Description { get; set; }
        public string GroupName { get; set; }
        public int ButtonSortIndex { get; set; }
        public string ButtonName { get; set; }
        public string PlugInName { get; set; }
        public string IconUrl { get; set; }
    }
}
