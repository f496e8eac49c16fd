// DevExpress stand-in: the ribbon main window (RibbonForm, RibbonControl, pages, groups, bar items, status bar) on System.Windows.Forms, written from ValvoFen's callers. It is not DevExpress.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        string caption = "";
        internal event EventHandler Changed;

        public string Caption { get => caption; set { caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => OnClick(null);

        internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem { }

    // Keeps the skin a person picks in UserLookAndFeel.Default.SkinName; no skin is drawn.
    public class SkinRibbonGalleryBarItem : BarItem
    {
        /// <summary>
        /// Only these fixed names, plus the current skin, are offered, in a drop-down list; the
        /// real gallery shows the skins registered with the application, with previews.
        /// </summary>
        internal static readonly string[] SkinNames = { "DevExpress Style", "DevExpress Dark Style", "Office 2019 Colorful", "Office 2019 Black", "Basic", "The Bezier", "Visual Studio 2013 Blue", "Visual Studio 2013 Dark" };
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Ribbon and StatusBar are plain properties here: nothing merges the ribbon into the window's
    /// title bar, as the real RibbonForm does.
    /// </summary>
    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        internal RibbonControl Ribbon;

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) { p.Ribbon = ribbon; Items.Add(p); } ribbon.Rebuild(); }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ribbon.Rebuild(); }
    }

    // A row of page tabs (the visible pages) over the selected page's groups of item buttons.
    // Minimized: only the tabs show; clicking a tab opens the page until one of its items is clicked.
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false, Name = "ribbonTabs" };
        readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Name = "ribbonGroups" };
        bool initializing, minimized, opened;
        RibbonPage selectedPage, shownPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            // A fixed height, reset in ShowPage to the tab row plus 124 while groups show; the
            // real ribbon sizes itself to its content and skin.
            Height = 150;
            Pages = new RibbonPageCollection(this);
            Controls.Add(groups);
            Controls.Add(tabs);
        }

        public BarItems Items { get; } = new BarItems();
        public RibbonPageCollection Pages { get; }
        /// <summary>
        /// Only a named button here: clicking it raises ItemClick and does not toggle Minimized,
        /// whereas in the real ribbon this item minimizes and restores the ribbon.
        /// </summary>
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem { Name = "ExpandCollapseItem" };
        public BarItem SearchEditItem { get; } = new BarItem { Name = "SearchEditItem" };
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public bool Minimized
        {
            get => minimized;
            set { minimized = value; opened = false; ShowPage(); }
        }

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set { selectedPage = value; ShowPage(); }
        }

        // Makes the tabs anew (pages added or shown/hidden), then shows the selected page.
        internal void Rebuild()
        {
            if (initializing) return;
            SuspendLayout();
            foreach (var old in tabs.Controls.Cast<Control>().ToList()) old.Dispose();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tab = new RadioButton { Appearance = Appearance.Button, AutoCheck = false, Text = page.Text, AutoSize = true, MinimumSize = new Size(0, 24), Name = page.Name, Tag = page, Margin = new Padding(2, 2, 0, 0) };
                tab.Click += (s, e) => { opened = !(minimized && opened && selectedPage == page); selectedPage = page; ShowPage(); };
                tabs.Controls.Add(tab);
            }
            shownPage = null;
            ShowPage();
            ResumeLayout();
        }

        // Shows the selected page's groups (made when the page changes); when minimized, only while opened from its tab.
        void ShowPage()
        {
            if (initializing) return;
            var visible = Pages.Where(p => p.Visible).ToList();
            if (selectedPage == null || !visible.Contains(selectedPage)) selectedPage = visible.FirstOrDefault();
            foreach (RadioButton tab in tabs.Controls) tab.Checked = tab.Tag == selectedPage && (!minimized || opened);
            if (shownPage != selectedPage)
            {
                foreach (var old in groups.Controls.Cast<Control>().ToList()) old.Dispose();
                shownPage = selectedPage;
                if (selectedPage != null)
                    foreach (var group in selectedPage.Groups)
                    {
                        var box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Name = group.Name };
                        var flow = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(3, 16) };
                        foreach (var link in group.ItemLinks) flow.Controls.Add(ItemControl(link));
                        box.Controls.Add(flow);
                        groups.Controls.Add(box);
                    }
            }
            groups.Visible = !minimized || opened;
            Height = tabs.Height + (groups.Visible ? 124 : 0);
        }

        Control ItemControl(BarItemLink link)
        {
            var item = link.Item;
            if (item is SkinRibbonGalleryBarItem)
            {
                var skins = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 170, Name = item.Name };
                var current = LookAndFeel.UserLookAndFeel.Default.SkinName;
                skins.Items.AddRange(SkinRibbonGalleryBarItem.SkinNames.Union(string.IsNullOrEmpty(current) ? new string[0] : new[] { current }).ToArray());
                skins.SelectedItem = current;
                skins.SelectedIndexChanged += (s, e) => LookAndFeel.UserLookAndFeel.Default.SkinName = (string)skins.SelectedItem;
                return skins;
            }
            // Every item, whatever its type, becomes a large button with its image above its
            // caption; the real ribbon also draws small and text-only links, according to each
            // link's style.
            var button = new Button { Text = item.Caption, Name = item.Name, AutoSize = true, MinimumSize = new Size(70, 76), Image = item.ImageOptions.LargeImage ?? item.ImageOptions.Image, TextImageRelation = TextImageRelation.ImageAboveText };
            button.Click += (s, e) =>
            {
                if (minimized && opened) { opened = false; ShowPage(); }
                item.OnClick(link);
            };
            return button;
        }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }
    }

    // Shows the captions of its items (static items, buttons) along the bottom of the form; right-aligned items at the right.
    public class RibbonStatusBar : Control
    {
        readonly FlowLayoutPanel left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        readonly FlowLayoutPanel right = new FlowLayoutPanel { Dock = DockStyle.Right, WrapContents = false, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(left);
            Controls.Add(right);
            ItemLinks.Changed += (s, e) => Rebuild();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        void Rebuild()
        {
            foreach (var old in left.Controls.Cast<Control>().Concat(right.Controls.Cast<Control>()).ToList()) old.Dispose();
            foreach (var link in ItemLinks)
            {
                var item = link.Item;
                Control c;
                if (item is BarStaticItem)
                {
                    var label = new Label { Text = item.Caption, AutoSize = true, Name = item.Name, Margin = new Padding(6, 5, 6, 0) };
                    item.Changed += (s, e) => { if (!label.IsDisposed) label.Text = item.Caption; };
                    c = label;
                }
                else
                {
                    // Button captions are read once, when built: a later Caption change updates
                    // only static status-bar labels, unlike DevExpress, which redraws every link
                    // of the item.
                    var button = new Button { Text = item.Caption, AutoSize = true, Name = item.Name };
                    button.Click += (s, e) => item.OnClick(link);
                    c = button;
                }
                (item.Alignment == BarItemLinkAlignment.Right ? right : left).Controls.Add(c);
            }
        }
    }
}
