<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="ValidateTextAdmin.aspx.cs" Inherits="Norberel.ValidateText.Norberel.ValidateText.ValidateTextAdmin" %>
<asp:Content ContentPlaceHolderID="MainRegion" runat="server">
    <asp:Label AssociatedControlID="UserName" Text="User name" runat="server" />
    <asp:TextBox ID="UserName" runat="server" />
    <asp:Label AssociatedControlID="Password" Text="Password" runat="server" />
    <asp:TextBox ID="Password" runat="server" />
    <EPiServerUI:ToolButton ID="btnSave" runat="server" OnClick="BtnSaveOnClick" Text="Save" />
</asp:Content>
