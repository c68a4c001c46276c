// Stand-in for the DevExpress WinForms library (a commercial UI suite that no registry serves):
// bar items, the ribbon and its status bar, built on Windows Forms buttons, tabs and tool strips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarItemVisibility { Always, Never }

    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }

        public Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A command shown by every link to it: a button in a ribbon group, a tool-strip item in the
    /// status bar or page header. Caption, Enabled and the appearance update all of them.
    /// </summary>
    public abstract class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal event Action Changed;

        protected BarItem()
        {
            Appearance.Changed += OnChanged;
            ItemAppearance.Normal.Changed += OnChanged;
        }

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();

        public string Caption
        {
            get => caption;
            set { caption = value; OnChanged(); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; OnChanged(); }
        }

        public BarItemVisibility Visibility
        {
            get => visibility;
            set { visibility = value; OnChanged(); }
        }

        private void OnChanged() => Changed?.Invoke();

        /// <summary>Raises ItemClick, as a click on any of its links does; a disabled item ignores it.</summary>
        public void PerformClick()
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal Button CreateButton()
        {
            var button = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(2) };
            button.FlatAppearance.BorderSize = 0;
            void Sync()
            {
                button.Text = Caption;
                button.Enabled = Enabled;
                button.Visible = Visibility != BarItemVisibility.Never;
                // SvgImage is never read here, so an item that has only an SVG image shows no
                // picture, unlike DevExpress, which draws the SVG.
                button.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            Sync();
            Changed += Sync;
            button.Click += (s, e) => PerformClick();
            return button;
        }

        internal ToolStripItem CreateStripItem()
        {
            ToolStripItem item = this is BarStaticItem ? new ToolStripLabel() : (ToolStripItem)new ToolStripButton();
            void Sync()
            {
                item.Text = Caption;
                item.Enabled = Enabled;
                item.Visible = Visibility != BarItemVisibility.Never;
                item.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
                item.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                if (ItemAppearance.Normal.Font != null) item.Font = ItemAppearance.Normal.Font;
                if (!Appearance.ForeColor.IsEmpty) item.ForeColor = Appearance.ForeColor;
            }
            Sync();
            Changed += Sync;
            item.Click += (s, e) => PerformClick();
            return item;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    /// <summary>
    /// Its LinksPersistInfo is never shown, so in this stub a sub-item is a plain button whose
    /// click only raises ItemClick, unlike DevExpress, which opens a drop-down menu of those links.
    /// </summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    /// <summary>The links of a group, status bar or page header; the owner shows each one added.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly Action<BarItem, bool> show;

        internal BarItemLinkCollection(Action<BarItem, bool> show) { this.show = show; }

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item);
            Add(link);
            // Every owner's show callback ignores beginGroup, so no separator appears before the
            // link, unlike DevExpress, which draws one.
            show(item, beginGroup);
            return link;
        }
    }

    public class BarItems : List<BarItem> { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, All, Large, SmallWithText }

    public class RibbonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class EmptyAreaImageOptions
    {
        public Padding ImagePadding { get; set; }
    }

    /// <summary>One group of a page: a captioned box with a button for each link, three to a column.</summary>
    public class RibbonPageGroup : Component
    {
        internal readonly GroupBox Box = new GroupBox();
        private readonly List<(BarItem Item, Button Button)> buttons = new List<(BarItem, Button)>();

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection((item, beginGroup) =>
            {
                Button button = item.CreateButton();
                buttons.Add((item, button));
                Box.Controls.Add(button);
                item.Changed += Arrange;
                Arrange();
            });
        }

        public string Name { get; set; }
        public RibbonImageOptions ImageOptions { get; } = new RibbonImageOptions();
        public BarItemLinkCollection ItemLinks { get; }

        public string Text
        {
            get => Box.Text;
            set => Box.Text = value;
        }

        private void Arrange()
        {
            int x = 6, row = 0, columnWidth = 0;
            foreach (var (item, button) in buttons)
            {
                if (item.Visibility == BarItemVisibility.Never) continue;
                // RibbonStyle is never read, so every visible link becomes a small button placed
                // three to a column; in DevExpress, a Large style gives a tall button that fills
                // the group's height.
                if (row == 3) { x += columnWidth + 4; columnWidth = 0; row = 0; }
                Size size = button.GetPreferredSize(Size.Empty);
                button.Bounds = new Rectangle(x, 18 + row++ * 27, size.Width, 26);
                columnWidth = Math.Max(columnWidth, size.Width);
            }
            Box.Size = new Size(Math.Max(x + columnWidth + 6, 120), 18 + 3 * 27 + 6);
        }
    }

    /// <summary>Pages of a ribbon or groups of a page; the owner shows each one added.</summary>
    public class RibbonCollection<T> : List<T>
    {
        private readonly Action<T> show;

        internal RibbonCollection(Action<T> show) { this.show = show; }

        /// <summary>
        /// Only this AddRange shows a page or group; the Add that List provides stores the item
        /// without showing it, unlike DevExpress, where Add shows it too.
        /// </summary>
        public new void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
                show(item);
            }
        }
    }

    /// <summary>A ribbon page, shown as one tab of the ribbon.</summary>
    public class RibbonPage : Component
    {
        internal readonly TabPage Tab = new TabPage();

        public RibbonPage()
        {
            var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            Tab.Controls.Add(row);
            Groups = new RibbonCollection<RibbonPageGroup>(group => row.Controls.Add(group.Box));
        }

        public string Name { get; set; }
        public RibbonImageOptions ImageOptions { get; } = new RibbonImageOptions();
        public RibbonCollection<RibbonPageGroup> Groups { get; }

        public string Text
        {
            get => Tab.Text;
            set => Tab.Text = value;
        }
    }

    /// <summary>
    /// The ribbon: its pages as tabs, their groups and links as captioned buttons, and the page
    /// header links on a strip above the tabs.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 185;
            Controls.Add(tabs);
            Controls.Add(header);
            Pages = new RibbonCollection<RibbonPage>(page => tabs.TabPages.Add(page.Tab));
            PageHeaderItemLinks = new BarItemLinkCollection((item, beginGroup) => header.Items.Add(item.CreateStripItem()));
            ExpandCollapseItem.Visibility = BarItemVisibility.Never;
        }

        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public EmptyAreaImageOptions EmptyAreaImageOptions { get; } = new EmptyAreaImageOptions();
        public BarItems Items { get; } = new BarItems();
        public RibbonCollection<RibbonPage> Pages { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The status bar: a status strip with a label or button for each link.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection((item, beginGroup) => Items.Add(item.CreateStripItem()));
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>A form that hosts a ribbon; the ribbon items' shortcuts work anywhere on it.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonForm() { Size = new Size(1280, 800); }

        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (BarItem item in Ribbon?.Items ?? new BarItems())
            {
                if (item.ItemShortcut?.Key == keyData)
                {
                    item.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
