/*
 * A string collection that tells its owning StatusNode about every insert, removal, replacement or
 * clear by calling RefreshComments, so the node can redraw its comments from the updated list.
 */
namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// 备注集合
    /// </summary>
    public class CommentsCollection : System.Collections.ObjectModel.Collection<string>
    {
        /// <summary>
        /// May be null; changes are then stored but nothing is refreshed.
        /// </summary>
        StatusNode node;

        public CommentsCollection(StatusNode node) :
            base()
        {
            this.node = node;
        }

        protected override void InsertItem(int index, string item)
        {
            // The base change runs first, so RefreshComments sees the new contents.
            base.InsertItem(index, item);

            if (node != null)
            {
                node.RefreshComments();
            }
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);

            if (node != null)
            {
                node.RefreshComments();
            }

        }

        protected override void ClearItems()
        {
            base.ClearItems();

            if (node != null)
            {
                node.RefreshComments();
            }
        }

        protected override void SetItem(int index, string item)
        {
            base.SetItem(index, item);

            if (node != null)
            {
                node.RefreshComments();
            }
        }
    }
}
