<%@ Page Language="C#" CodeBehind="Frame.aspx.cs" Inherits="Norberel.ValidateText.util.Editor.tinymce.plugins.validatetext.Frame" %>
<html>
<body>
    <form id="form1" action="<%$ AppSettings:ValidateTextServiceUrl %>" runat="server">
        <asp:PlaceHolder ID="RedirectInformation" runat="server">Sending the text to ValidateText...</asp:PlaceHolder>
        <asp:PlaceHolder ID="ShowLoginInformation" Visible="false" runat="server">
            No ValidateText user name or password was found: <asp:HyperLink ID="MySettingsLink" runat="server" />
        </asp:PlaceHolder>
        <asp:PlaceHolder ID="SubmitForm" Visible="false" runat="server">
            <div style="display: none">
                <input id="ApplicationName" runat="server" />
                <input id="ApplicationVersion" runat="server" />
                <input id="UserName" runat="server" />
                <input id="UserPassword" runat="server" />
                <textarea id="RawText" runat="server"></textarea>
            </div>
            <script>
                document.getElementById('RawText').value = (window.opener || parent).tinymce.activeEditor.getContent();
                document.getElementById('form1').submit();
            </script>
        </asp:PlaceHolder>
    </form>
</body>
</html>
