/*
 * Loads nodes from ZL_Node: one node as an M_Node, a node's direct children, or its whole subtree
 * flattened by recursing through each child list.
 */
using System.Data;
using ZoomLa.Common;
using ZoomLa.Model;
using ZoomLa.SQLDAL;

namespace ZoomLa.BLL
{
    public class B_Node
    {
        public M_Node GetNodeXML(int nodeID)
        {
            M_Node node = new M_Node();
            DataTable dt = SqlHelper.ExecuteTable("select * from ZL_Node where NodeID=" + nodeID);
            // With no matching row the M_Node keeps its defaults, NodeID 0, rather than being
            // null.
            if (dt.Rows.Count > 0)
            {
                node.NodeID = nodeID;
                node.NodeName = dt.Rows[0]["NodeName"].ToString();
                node.ParentID = DataConverter.CLng(dt.Rows[0]["ParentID"]);
            }
            return node;
        }
        public DataTable GetNodeChildList(int nodeID)
        {
            return SqlHelper.ExecuteTable("select * from ZL_Node where ParentID=" + nodeID + " order by NodeID");
        }
        /// <summary>
        /// 节点下的全部节点，按树的顺序
        /// </summary>
        public DataTable GetNodeList(int nodeID, string nodeName = "")
        {
            DataTable dt = GetNodeChildList(nodeID);
            // Clone copies only the schema, so list starts empty with the same columns.
            DataTable list = dt.Clone();
            foreach (DataRow row in dt.Rows)
            {
                list.ImportRow(row);
                // Each child is imported before its subtree is merged in, so parents precede
                // descendants: children 2 and 3 of node 1, with 4 under 2, give 2, 4, 3.
                list.Merge(GetNodeList(DataConverter.CLng(row["NodeID"])));
            }
            return list;
        }
    }
}
