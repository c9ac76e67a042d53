/*
 * Reads rows from ZL_CommonModel with a select built from caller-supplied field, filter and order
 * text; GetNodeAri asks for all columns of one node.
 */
using System.Data;
using ZoomLa.SQLDAL;

namespace ZoomLa.BLL
{
    public class B_Content
    {
        public DataTable GetNodeAri(int nodeID)
        {
            return GetCommonModel("*", "NodeID=" + nodeID, "");
        }
        public DataTable GetCommonModel(string fields, string where, string order)
        {
            string sql = "select " + fields + " from ZL_CommonModel where " + where;
            // An empty or null order adds no clause, so the rows come back unordered.
            if (!string.IsNullOrEmpty(order))
            {
                sql += " order by " + order;
            }
            return SqlHelper.ExecuteTable(sql);
        }
    }
}
