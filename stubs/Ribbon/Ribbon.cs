// Stand-in for the Ribbon control library: only what the program calls, shown with WinForms'
// own ToolStrip classes.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonArrowDirection { Left }

    public enum RibbonElementSizeMode { Large, Medium, Compact }

    public enum RibbonButtonStyle { Normal, DropDown, SplitDropDown, DropDownListItem }

    /// <summary>
    /// A bar with the orb, the quick-access items and the tab captions, over the panels of the
    /// tab that is shown.
    /// </summary>
    public class Ribbon : Control
    {
        ToolStrip _bar = new ToolStrip();
        ToolStripDropDownButton _orb = new ToolStripDropDownButton();
        FlowLayoutPanel _panels = new FlowLayoutPanel();

        public Ribbon()
        {
            OrbDropDown = new RibbonOrbDropDown();
            QuickAcessToolbar = new RibbonQuickAccessToolbar();
            Tabs = new List<RibbonTab>();
            _bar.GripStyle = ToolStripGripStyle.Hidden;
            _orb.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _orb.ImageScaling = ToolStripItemImageScaling.None;
            _bar.Items.Add(_orb);
            _panels.Dock = DockStyle.Fill;
            _panels.WrapContents = false;
            Controls.Add(_panels);
            Controls.Add(_bar);
        }

        public RibbonOrbDropDown OrbDropDown { get; private set; }
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; private set; }
        public List<RibbonTab> Tabs { get; private set; }
        /// <summary>
        /// Minimized, TabsMargin and TabSpacing are only stored in this stub; in the Ribbon
        /// library, Minimized collapses the ribbon to its tab captions.
        /// </summary>
        public bool Minimized { get; set; }
        public Padding TabsMargin { get; set; }
        public int TabSpacing { get; set; }

        public Image OrbImage
        {
            get { return _orb.Image; }
            set { _orb.Image = value; }
        }

        /// <summary>
        /// The items are shown once the window is, so that all the designer's settings are in.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (RibbonItem item in OrbDropDown.MenuItems)
                _orb.DropDownItems.Add(item.GetView(true));
            foreach (RibbonItem item in QuickAcessToolbar.Items)
                _bar.Items.Add(item.GetView(false));
            _bar.Items.Add(new ToolStripSeparator());
            foreach (RibbonTab tab in Tabs)
            {
                ToolStripButton caption = new ToolStripButton(tab.Text);
                caption.Tag = tab;
                caption.Click += delegate { ShowTab(tab); };
                _bar.Items.Add(caption);
            }
            if (Tabs.Count > 0)
                ShowTab(Tabs[0]);
        }

        void ShowTab(RibbonTab tab)
        {
            _panels.Controls.Clear();
            foreach (RibbonPanel panel in tab.Panels)
                _panels.Controls.Add(panel.GetView(_panels.ClientSize.Height - 6));
            foreach (ToolStripItem caption in _bar.Items)
                if (caption.Tag is RibbonTab)
                    ((ToolStripButton)caption).Checked = caption.Tag == tab;
        }
    }

    public class RibbonOrbDropDown
    {
        public RibbonOrbDropDown()
        {
            MenuItems = new List<RibbonItem>();
        }

        public List<RibbonItem> MenuItems { get; private set; }
        /// <summary>
        /// BorderRoundness, Location, Size and TabIndex are only stored in this stub; in the Ribbon
        /// library, BorderRoundness rounds the corners of the orb menu.
        /// </summary>
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar()
        {
            Items = new List<RibbonItem>();
        }

        public List<RibbonItem> Items { get; private set; }
    }

    public class RibbonTab
    {
        public RibbonTab()
        {
            Panels = new List<RibbonPanel>();
        }

        public List<RibbonPanel> Panels { get; private set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Shown as a box captioned with Text. Each item, or group of items, stands on a strip of its
    /// own; the strips are stacked in columns as high as the box allows.
    /// </summary>
    public class RibbonPanel
    {
        GroupBox _view;

        public RibbonPanel()
        {
            Items = new List<RibbonItem>();
        }

        public List<RibbonItem> Items { get; private set; }
        public string Text { get; set; }

        internal Control GetView(int height)
        {
            if (_view == null)
            {
                _view = new GroupBox();
                _view.Text = Text;
                _view.Height = height;
                Rectangle area = _view.DisplayRectangle;
                int x = area.Left, y = area.Top, column = 0;
                foreach (RibbonItem item in Items)
                {
                    ToolStrip strip = new ToolStrip();
                    strip.Items.AddRange(item.GetViews());
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Dock = DockStyle.None;
                    strip.AutoSize = false;
                    Size size = strip.PreferredSize;
                    foreach (ToolStripItem view in strip.Items)
                        size.Height = Math.Max(size.Height, view.GetPreferredSize(Size.Empty).Height + 3);
                    if (y > area.Top && y + size.Height > area.Bottom)
                    {
                        x += column;
                        y = area.Top;
                        column = 0;
                    }
                    strip.Bounds = new Rectangle(new Point(x, y), size);
                    // A large item, taller than half the box, takes its column alone.
                    y += size.Height > area.Height / 2 ? area.Height : size.Height;
                    column = Math.Max(column, size.Width);
                    _view.Controls.Add(strip);
                }
                _view.Width = x + column + area.Left;
            }
            return _view;
        }
    }
}
