<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="ValidateTextUser.ascx.cs" Inherits="Norberel.ValidateText.Norberel.ValidateText.ValidateTextUser" %>
<asp:Label AssociatedControlID="UserName" Text="User name" runat="server" />
<asp:TextBox ID="UserName" runat="server" />
<asp:Label AssociatedControlID="Password" Text="Password" runat="server" />
<asp:TextBox ID="Password" runat="server" />
