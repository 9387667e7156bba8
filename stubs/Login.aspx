<%-- Stand-in for the program's sign-in: a user name only, no password, no user store. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        if (txtUserName.Text != "")
        {
            Session["USER_INFOR"] = new DRAVATRO.Bean.HeThong.UserInforBean { UserName = txtUserName.Text };
            Response.Redirect("~/Default.aspx");
        }
    }
</script>
<form id="form1" runat="server">
    <asp:TextBox ID="txtUserName" runat="server" />
    <asp:Button ID="btnLogin" runat="server" Text="Đăng nhập" OnClick="btnLogin_Click" />
</form>
