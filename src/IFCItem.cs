/*
 * One element of the IFC model as the viewer lists it: its entity number, IFC type, GlobalId and
 * name, and the view (tree node) that shows it.
 */
namespace JalvoTra
{
    public class IFCItem
    {
        public int instance { get; set; }
        public string ifcType { get; set; }
        public string globalId { get; set; }
        public string name { get; set; }
        public IFCItemView ifcTreeView { get; set; }
    }
}
