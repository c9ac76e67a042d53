/*
 * Admin page for two site options. On first load it copies MoveFile and GetDownTime from
 * SiteConfig.SiteOption into the form, and on submit it writes the edited values back through
 * SiteConfig.Update. The login check runs on every request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ZoomLa.Common;
using ZoomLa.Components;
using ZoomLa.BLL;
public partial class ManageSite_Sitefunction_SystemSet : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected RadioButtonList MoveFile;
    protected TextBox GetDownTime;
    protected Button EBtnSubmit;
    protected HtmlForm form1;
    protected void Page_Load(object sender, EventArgs e)
    {
        B_Admin badmin = new B_Admin();
        badmin.CheckIsLogin();
        // Filling the controls only on the first request keeps the user's edits on postback, so
        // the click handler reads them rather than the stored values.
        if (!IsPostBack)
        {
            MoveFile.SelectedValue = SiteConfig.SiteOption.MoveFile.ToString();
            GetDownTime.Text = SiteConfig.SiteOption.GetDownTime;
        }
    }
    protected void EBtnSubmit_Click(object sender, EventArgs e)
    {
        // The values are applied to the object returned by ConfigInfo() before it is passed to
        // Update.
        SiteConfigInfo siteConfig = SiteConfig.ConfigInfo();
        siteConfig.SiteOption.MoveFile = DataConverter.CLng(MoveFile.SelectedValue);
        siteConfig.SiteOption.GetDownTime = GetDownTime.Text;
        SiteConfig sc = new SiteConfig();
        sc.Update(siteConfig);
    }
}
