// DevExpress stand-in: NavigationFrame and its pages on System.Windows.Forms, written from ValvoFen's callers. It is not DevExpress.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; } = "";
    }

    public class NavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }

        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }

        protected override void InsertItem(int index, NavigationPageBase page)
        {
            base.InsertItem(index, page);
            if (!frame.Controls.Contains(page)) frame.Controls.Add(page);
            frame.ShowSelected();
        }
    }

    // Holds pages and shows one of them (SelectedPage / SelectedPageIndex into Pages), filling the frame; the others are hidden.
    public class NavigationFrame : Control, ISupportInitialize
    {
        NavigationPageBase selectedPage;

        public NavigationFrame() { Pages = new NavigationPageCollection(this); }

        public NavigationPageCollection Pages { get; }

        public NavigationPageBase SelectedPage
        {
            get => selectedPage;
            set { selectedPage = value; ShowSelected(); }
        }

        public int SelectedPageIndex
        {
            get => selectedPage == null ? -1 : Pages.IndexOf(selectedPage);
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        internal void ShowSelected()
        {
            if (selectedPage == null && Pages.Count > 0) selectedPage = Pages[0];
            foreach (var page in Pages)
            {
                page.Dock = DockStyle.Fill;
                // Switching pages only toggles Visible, with no transition animation, whereas the
                // real NavigationFrame animates page changes by default.
                page.Visible = page == selectedPage;
            }
            selectedPage?.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() => ShowSelected();
    }
}
