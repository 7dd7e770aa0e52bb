using System.Windows.Forms;

namespace DradaZa
{
    /// <summary>
    /// Pages a list view up or down by one visible page, through the list's own managed members.
    /// </summary>
    public class ScrollBarHelper
    {
        private ListView listView;

        public ScrollBarHelper(ListView listView)
        {
            this.listView = listView;
        }

        /// <summary>
        /// Brings into view the items below the visible ones: the lowest item that ends within the
        /// next page, or the first one below when none does. At the end nothing moves.
        /// </summary>
        public void PageDown()
        {
            int page = listView.ClientSize.Height;
            ListViewItem target = null;
            foreach (ListViewItem item in listView.Items)
            {
                int bottom = item.Bounds.Bottom;
                if (bottom > page && (target == null || bottom <= 2 * page))
                {
                    target = item;
                }
            }
            if (target != null)
            {
                target.EnsureVisible();
            }
        }

        /// <summary>
        /// The reverse of PageDown: the highest item that starts within the page above, or the
        /// nearest one above when none does. At the top nothing moves.
        /// </summary>
        public void PageUp()
        {
            int page = listView.ClientSize.Height;
            ListViewItem target = null;
            foreach (ListViewItem item in listView.Items)
            {
                if (item.Bounds.Top < 0 && (target == null || target.Bounds.Top < -page))
                {
                    target = item;
                }
            }
            if (target != null)
            {
                target.EnsureVisible();
            }
        }
    }
}
