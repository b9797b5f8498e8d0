using Production.Interfaces;
using System.Windows.Forms;

namespace BELNOLIO.Modules.Production.Views
{
    /// <summary>
    /// The module's GUI: holds the articles and the bookings view and shows one of them.
    /// </summary>
    public class ModuleUIContainer : UserControl
    {
        public ArticlesView ArticlesView { get; } = new ArticlesView { Dock = DockStyle.Fill };
        public BookingsView BookingsView { get; } = new BookingsView { Dock = DockStyle.Fill, Visible = false };

        public ModuleUIContainer()
        {
            Size = ArticlesView.Size;
            Controls.Add(BookingsView);
            Controls.Add(ArticlesView);
        }

        /// <summary>
        /// Brings the view forward when show is true and reloads it when refresh is true.
        /// </summary>
        public void ShowView(UserControl view, bool show, bool refresh)
        {
            if (show)
            {
                ArticlesView.Visible = view == ArticlesView;
                BookingsView.Visible = view == BookingsView;
                view.BringToFront();
            }
            if (refresh)
            {
                ((IView)view).OnShow();
            }
        }
    }
}
