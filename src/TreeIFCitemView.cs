/*
 * Overrides the base item view's IsVisible so that visibility is read from the image index of an
 * attached Windows Forms tree node.
 */
using System.Windows.Forms;

namespace JalvoTra
{
    class TreeIFCitemView : IFCItemView
    {
        public TreeIFCitemView()
            : base()
        {

        }

        public TreeIFCitemView(int iInstance, IFCItem item)
            : base(iInstance, item)
        {

        }

        public TreeIFCitemView(int iInstance)
            : base(iInstance)
        {

        }

        /// <summary>
        /// Must be set before IsVisible is read, because the getter dereferences it without a null
        /// check.
        /// </summary>
        public System.Windows.Forms.TreeNode Node { get; set; }

        public override bool IsVisible
        {
            get
            {
                // Any other index, including -1 when no image is set, gives false.
                if (Node.ImageIndex == 0 || Node.ImageIndex == 1)
                    return true;
                return false;
            }
        }
    }
}
