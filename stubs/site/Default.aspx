<%-- Stand-in for the EPiServer site's start page. --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="EPiServer.PlugIn" %>
<%@ Import Namespace="EPiServer.Editor.TinyMCE" %>
<html>
<body>
<% var types = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes()).ToList();
   var buttons = types.SelectMany(t => t.GetCustomAttributes(typeof(TinyMCEPluginButtonAttribute), false)).Cast<TinyMCEPluginButtonAttribute>();
   foreach (Type type in types)
       foreach (GuiPlugInAttribute plugIn in type.GetCustomAttributes(typeof(GuiPlugInAttribute), false))
           if (plugIn.Area == PlugInArea.AdminConfigMenu) { %>
    <a href="<%= ResolveUrl(plugIn.Url) %>"><%= type.Name %></a>
<% } %>
    <a href="ui/edit/mysettings.aspx">My Settings</a>
    <textarea id="editor"></textarea>
    <script src="tinymce/tinymce.min.js"></script>
    <script>
        tinymce.init({
            selector: '#editor',
            external_plugins: { <%= string.Join(", ", buttons.Select(b => "'" + b.PlugInName + "': '/util/editor/tinymce/plugins/" + b.PlugInName + "/editor_plugin.js'").ToArray()) %> },
            toolbar: '<%= string.Join(" ", buttons.Select(b => b.ButtonName).ToArray()) %>'
        });
    </script>
</body>
</html>
