/*
 * Content statistics page for the current site's node tree. SetRep loads the site's nodes, drops
 * type-5 nodes and their child lists, and binds the rest to Repeater1. The markup calls GetIcon,
 * GetNum and Getprname for each row. GetNum reads the date boxes on every call, so Button1 only
 * has to rebind for the counts to reflect newly entered dates. The admin login is checked on every
 * load.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ZoomLa.BLL;
using ZoomLa.Common;
using ZoomLa.Model;
/// <summary>
/// 内容统计
/// </summary>
public partial class ManageSite_Sitefunction_stat : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected Button Button1;
    protected Repeater Repeater1;
    protected Repeater Repeater2;
    protected HtmlForm form1;
    B_Node bll = new B_Node();
    protected ZoomLa.BLL.B_Content cll = new ZoomLa.BLL.B_Content();
    protected void Page_Load(object sender, EventArgs e)
    {
        B_Admin badmin = new B_Admin();
        badmin.CheckIsLogin();
        if (!Page.IsPostBack)
        {
            SetRep();
        }
    }
    /// <summary>
    /// Nodes come from GetNodeList for the site node that GetNodeXML resolves from
    /// function.GetSiteID. The IDs of rows with NodeType 5, plus the NodeIDs from each one's own
    /// GetNodeList call, are gathered into sb. That text is then placed inside a "NodeID not in
    /// (...)" filter.
    /// </summary>
    void SetRep()
    {
        //读取当前站点
        string id = function.GetSiteID;
        M_Node n = bll.GetNodeXML(DataConverter.CLng(id));
        DataTable dt = bll.GetNodeList(n.NodeID, n.NodeName);
        DataRow[] drr = dt.Select("NodeType=5");
        StringBuilder sb = new StringBuilder();
        if (drr.Length > 0)
        {
            foreach (DataRow row in drr)
            {
                DataTable dt1 = bll.GetNodeList(DataConverter.CLng(row[0]));
                StringHelper.AppendString(sb, row[0] + "");
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    StringHelper.AppendString(sb, dt1.Rows[i]["NodeID"] + "");
                }
            }
        }
        string str = sb.ToString();
        // An empty ID string means there are no type-5 rows, so the full table is bound
        // unfiltered.
        if (!string.IsNullOrEmpty(str))
        {
            // Clone copies only the schema, which gives ImportRow a table with matching columns to
            // fill.
            DataTable dt2 = dt.Clone();
            DataRow[] drr2 = dt.Select(" NodeID not in (" + str + ") ");
            // If the filter removes every row, the repeater is not rebound in this call.
            if (drr2.Length > 0)
            {
                for (int i = 0; i < drr2.Length; i++)
                {
                    dt2.ImportRow(drr2[i]);
                }
                Repeater1.DataSource = dt2;
                Repeater1.DataBind();
            }
        }
        else
        {
            this.Repeater1.DataSource = dt;
            this.Repeater1.DataBind();
        }
    }

    /// <summary>
    /// Indentation comes first. For example, a depth of 3 adds two tree_line4 images and then one
    /// t.gif, while depth 0 adds none. Types 0 and 1 show plus.gif when GetNodeChildList returns
    /// rows and singlepage.gif otherwise. A NodeType other than 0, 1, 2, 3 or 5 yields only the
    /// indentation.
    /// </summary>
    public string GetIcon(string NodeName,string NodeID,string Depth,string NodeType)
    {
        string s = "";
        int depth = ZoomLa.Common.DataConverter.CLng(Depth);
        int Ntype = ZoomLa.Common.DataConverter.CLng(NodeType);
        if (depth > 0)
        {
            for (int i = 1; i <= depth - 1; i++)
            {
                s = s + "<img src=\"../../Images/TreeLineImages/tree_line4.gif\" border=\"0\" width=\"19\" height=\"20\" />";
            }
            s = s + "<img src=\"../../Images/TreeLineImages/t.gif\" border=\"0\" />";
        }
        if (Ntype == 0)
        {
            if (bll.GetNodeChildList(ZoomLa.Common.DataConverter.CLng(NodeID)).Rows.Count > 0)
            {
                s = s + "<img src=\"../../Images/TreeLineImages/plus.gif\" border=\"0\"  />";
            }
            else
            {
                s = s + "<img src=\"../../Images/TreeLineImages/singlepage.gif\" border=\"0\" />";
            }
            // A type-0 node whose ID is not "0" is labelled 首页; only ID "0" shows NodeName.
            if (!NodeID.Equals("0"))
                s = s + "<span>首页</span>";
            else
            {
                s = s + "<span>" + NodeName + "</span>";
            }
        }
        if (Ntype == 1)
        {
            if (bll.GetNodeChildList(ZoomLa.Common.DataConverter.CLng(NodeID)).Rows.Count > 0)
            {
                s = s + "<img src=\"../../Images/TreeLineImages/plus.gif\" border=\"0\" />";
            }
            else
            {
                s = s + "<img src=\"../../Images/TreeLineImages/singlepage.gif\" border=\"0\" />";
            }
            s = s + "<span>" + NodeName + "</span>";
        }
        if (Ntype == 2)
        {
            s = s + "<img src=\"../../Images/TreeLineImages/singlepage.gif\" border=\"0\" width=\"19\" height=\"20\" />";
            s = s + "<span>" + NodeName + "</span>";
        }
        if (Ntype == 3)
        {
            s = s + "<img src=\"../../Images/TreeLineImages/outlink.gif\" border=\"0\" width=\"19\" height=\"20\" />";
            s = s + "<span>" + NodeName + "</span>";
        }
        if (Ntype == 5)
        {
            s = s + "<img src=\"../../Images/TreeLineImages/plus.gif\" border=\"0\" width=\"19\" height=\"20\"  />";
            s = s + "<span>" + NodeName + "</span>";
        }

        return s;
    }

    protected string Getprid(object id)
    {
        return id.ToString();
    }
    /// <summary>
    /// An empty box becomes today and an unparsable one becomes now. Both dates are then normalized
    /// to yyyy-MM-dd before being placed in the query text. Type 1 counts the rows GetNodeAri
    /// returns. Type 2 counts rows whose CreateTime falls on or between the two days; with both
    /// boxes empty, that is items created today. Type 3 applies the same day range to UpDateTime
    /// but skips rows where CreateTime equals UpDateTime. Any other type, and a null or empty
    /// result, returns 0.
    /// </summary>
    protected int GetNum(string id, int type)
    {
        string FromTime = string.IsNullOrEmpty(TextBox1.Text) ? DateTime.Now.ToShortDateString() : TextBox1.Text;
        string ToTime = !string.IsNullOrEmpty(TextBox2.Text) ? TextBox2.Text : DateTime.Now.ToShortDateString();
        DateTime fromDate, toDate;
        if (!DateTime.TryParse(FromTime, out fromDate))
            fromDate = DateTime.Now;
        if (!DateTime.TryParse(ToTime, out toDate))
            toDate = DateTime.Now;
        FromTime = fromDate.ToString("yyyy-MM-dd");
        ToTime = toDate.ToString("yyyy-MM-dd");
        int Nodeid = ZoomLa.Common.DataConverter.CLng(id);
        DataTable dt = cll.GetNodeAri(Nodeid);
        DataTable dt2;
        switch (type)
        {
            case 1:
                return dt.Rows.Count;
            case 2:
                if ((dt2 =  cll.GetCommonModel(" * ", " NodeID=" + Nodeid + " and  datediff(dd,CreateTime,'" + FromTime + "')<=0 and datediff(dd,CreateTime,'" + ToTime + "')>=0", "")) != null && dt2.Rows.Count > 0)
                {
                    return dt2.Rows.Count;
                }
                break;
            case 3:
                if ((dt2 = cll.GetCommonModel(" * ", "  CreateTime<> UpDateTime and NodeID=" + Nodeid + " and datediff(dd,UpDateTime,'" + FromTime + "')<=0 and datediff(dd,UpDateTime,'" + ToTime + "')>=0", "")) != null && dt2.Rows.Count > 0)
                {
                    return dt2.Rows.Count;
                }
                break;
        }
        return 0;
    }
    /// <summary>
    /// Returns the ParentID of the node that GetNodeXML loads, as a string.
    /// </summary>
    protected string Getprname(object id)
    {
        int n = ZoomLa.Common.DataConverter.CLng(id);
        return bll.GetNodeXML(n).ParentID.ToString();
    }

    /// <summary>
    /// Passes the posted "Item" form value unchanged as the Gids query parameter, with type=2.
    /// </summary>
    protected void Button6_Click(object sender, EventArgs e)
    {
        string ns = Request.Form["Item"];
        Response.Redirect("/manage/SiteServer/AddF.aspx?Gids=" + ns + "&type=2");
    }
    /// <summary>
    /// Rebinding makes GetNum run again with the dates now in TextBox1 and TextBox2.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SetRep();
    }
}
