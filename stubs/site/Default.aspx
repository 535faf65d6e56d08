<%-- Stand-in for the EPiServer site's start page. --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="System.Reflection" %>
<%@ Import Namespace="System.Web.Compilation" %>
<%@ Import Namespace="EPiServer.PlugIn" %>
<html>
<body>
<% foreach (Type type in BuildManager.GetReferencedAssemblies().Cast<Assembly>().SelectMany(a => a.GetTypes()))
       foreach (GuiPlugInAttribute plugIn in type.GetCustomAttributes(typeof(GuiPlugInAttribute), false))
           if (plugIn.Area == PlugInArea.AdminConfigMenu) { %>
    <a href="<%= ResolveUrl(plugIn.Url) %>"><%= type.Name %></a>
<% } %>
    <a href="ui/edit/mysettings.aspx">My Settings</a>
</body>
</html>
