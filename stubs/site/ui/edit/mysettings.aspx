<%-- Stand-in for EPiServer's My Settings page. --%>
<%@ Page Language="C#" MasterPageFile="../MasterPages/EPiServerUI.Master" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="EPiServer.PlugIn" %>
<%@ Import Namespace="EPiServer.Personalization" %>
<script runat="server">
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        foreach (Type type in AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes()))
            foreach (GuiPlugInAttribute plugIn in type.GetCustomAttributes(typeof(GuiPlugInAttribute), false))
                if (plugIn.Area == PlugInArea.SidSettingsArea)
                {
                    Control control = LoadControl(plugIn.Url);
                    Tabs.Controls.Add(new LiteralControl("<h2>" + plugIn.DisplayName + "</h2>"));
                    Tabs.Controls.Add(control);
                    ((IUserSettings)control).LoadSettings(User.Identity.Name, EPiServerProfile.Current);
                }
    }

    protected void Save(object sender, EventArgs e)
    {
        foreach (IUserSettings settings in Tabs.Controls.OfType<IUserSettings>())
            settings.SaveSettings(User.Identity.Name, EPiServerProfile.Current);
    }
</script>
<asp:Content ContentPlaceHolderID="MainRegion" runat="server">
    <asp:PlaceHolder ID="Tabs" runat="server" />
    <asp:Button Text="Save" OnClick="Save" runat="server" />
</asp:Content>
