<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Init(object sender, EventArgs e)
    {
        form1.Controls.Add(LoadControl("~/MainPages/Head/Header.ascx"));
    }
</script>
<form id="form1" runat="server" />
