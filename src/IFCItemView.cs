/*
 * Pairs a handle with an item; both are fixed at construction because the setters are private.
 */
namespace JalvoTra
{
    public class IFCItemView
    {
        public IFCItemView() {

            Instance = -1;
            Item = null;

        }

        public IFCItemView(int iInstance, IFCItem item) {

            Instance = iInstance;
            Item = item;

        }

        /// <summary>
        /// Chains to the two-argument constructor, leaving Item null.
        /// </summary>
        public IFCItemView(int iInstance) : this(iInstance, null) { }

        public int Instance { get; private set; }
        public IFCItem Item { get; private set; }

        /// <summary>
        /// Overridable; this base getter always returns true.
        /// </summary>
        public virtual bool IsVisible
        {
            get { return true; }
        }
    }
}
