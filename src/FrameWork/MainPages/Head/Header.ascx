<%@ Control Language="C#" Src="Header.ascx.cs" Inherits="Header" %>
<asp:Label ID="lblUserName" runat="server" />
<table id="tblLogin" runat="server">
    <tr>
        <td><asp:LinkButton ID="lnkChangPass" runat="server" Text="Đổi mật khẩu" OnClick="lnkChangPass_Click" /></td>
        <td><asp:LinkButton ID="lnkSignOut" runat="server" Text="Thoát" OnClick="lnkSignOut_Click" /></td>
    </tr>
</table>
