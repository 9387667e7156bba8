/*
 * Shows a header for the signed-in user, based on whether the session holds a "USER_INFOR" object.
 * Each load reads the "Url" app setting into strUrl and shows or hides the sign-out link, the
 * change-password link and the login table. The sign-out handler clears the session keys and sends
 * the user to the login page.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Header : System.Web.UI.UserControl
{
    protected Label lblUserName;
    protected LinkButton lnkChangPass;
    protected LinkButton lnkSignOut;
    protected HtmlTable tblLogin;
    protected string strUrl;

    protected void Page_Load(object sender, EventArgs e)
    {
        strUrl = ConfigurationManager.AppSettings["Url"];
        if (!Page.IsPostBack)
        {
            if (Session["USER_INFOR"] != null)
            {
                // Set only on the first request; the cast assumes the session value is a
                // UserInforBean.
                lblUserName.Text = string.Format("Xin chào {0}", ((DRAVATRO.Bean.HeThong.UserInforBean)Session["USER_INFOR"]).UserName);
            }
        }
        // Checked on every request, postbacks included, so the controls hide as soon as the
        // session entry is gone.
        if (Session["USER_INFOR"] != null)
        {
            lnkSignOut.Visible = true;
            lnkChangPass.Visible = true;
            tblLogin.Visible = true;
        }
        else
        {
            lnkSignOut.Visible = false;
            lnkChangPass.Visible = false;
            tblLogin.Visible = false;
        }
    }
    protected void lnkSignOut_Click(object sender, EventArgs e)
    {
        // With both keys cleared, any later load of this control hides the user links.
        Session["USER_INFOR"] = null;
        Session["UserName"] = null;
        Response.Redirect("~/Login.aspx");
    }
    protected void lnkChangPass_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/ChangePass.aspx");
    }
}
