/*
 * Node record filled by B_Node.GetNodeXML from one ZL_Node row.
 */
namespace ZoomLa.Model
{
    public class M_Node
    {
        public int NodeID { get; set; }
        public string NodeName { get; set; }
        public int ParentID { get; set; }
    }
}
