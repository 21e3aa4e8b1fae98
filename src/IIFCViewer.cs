/*
 * What the main form asks of the model's viewer: the tree, the element list, the properties and
 * the selection, kept in step with the renderer.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace JalvoTra
{
    public interface IIFCViewer
    {
        IIFCRenderer Renderer { get; set; }
        List<IFCItem> _selectedIfcItemList { get; }
        List<IFCProperty> listProperties { get; }
        DataTable dataTable { get; }
        bool _wizardMode { get; set; }

        void RemoveTreeEvents();
        void RemoveGridEvents();
        List<IFCProperty> getPropertiesByIFC(string instance);
        List<IFCProperty> getCaratteristicheByIFC(string instance);
        void showCollegamentoInGridProject(string software, string instance);
        void OnNodeMouseClick(TreeNode node, TreeNodeMouseClickEventArgs e);
        void OnSelect(IFCItem item, List<IFCItem> items, bool lSelezionaInGriglia);
    }
}
