// Stand-in for the Ribbon control library: its items, each shown as a WinForms ToolStrip item.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// Click is raised with the item itself as sender. What is set at run time shows at once.
    /// </summary>
    public abstract class RibbonItem
    {
        string _text;
        string _toolTip;
        bool _enabled = true;
        protected ToolStripItem View;

        public event EventHandler Click;

        public string Text
        {
            get { return _text; }
            set { _text = value; Refresh(); }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; Refresh(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Refresh(); }
        }

        public RibbonElementSizeMode MaxSizeMode { get; set; }
        /// <summary>
        /// MinSizeMode is stored but never read in this stub; in the Ribbon library, an item can
        /// shrink down to this mode when its panel runs short of room.
        /// </summary>
        public RibbonElementSizeMode MinSizeMode { get; set; }

        /// <summary>
        /// The ToolStrip item that shows this one: a menu item inside a drop-down, else an item
        /// of the ribbon's strips.
        /// </summary>
        internal ToolStripItem GetView(bool inMenu)
        {
            if (View == null)
            {
                View = CreateView(inMenu);
                ToolStripSplitButton split = View as ToolStripSplitButton;
                if (split != null)
                    split.ButtonClick += delegate { OnClick(); };
                else
                    View.Click += delegate { OnClick(); };
            }
            Refresh();
            return View;
        }

        internal virtual ToolStripItem[] GetViews()
        {
            return new ToolStripItem[] { GetView(false) };
        }

        protected abstract ToolStripItem CreateView(bool inMenu);

        protected virtual void Refresh()
        {
            if (View == null)
                return;
            View.Text = Text;
            View.ToolTipText = ToolTip;
            View.Enabled = Enabled;
        }

        protected static void AddViews(ToolStripItem view, List<RibbonItem> dropDownItems)
        {
            foreach (RibbonItem item in dropDownItems)
                ((ToolStripDropDownItem)view).DropDownItems.Add(item.GetView(true));
        }

        void OnClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class RibbonLabel : RibbonItem
    {
        protected override ToolStripItem CreateView(bool inMenu)
        {
            return new ToolStripLabel();
        }
    }

    /// <summary>
    /// Its items are shown inline, on one strip.
    /// </summary>
    public class RibbonItemGroup : RibbonItem
    {
        public RibbonItemGroup()
        {
            Items = new List<RibbonItem>();
        }

        public List<RibbonItem> Items { get; private set; }

        internal override ToolStripItem[] GetViews()
        {
            List<ToolStripItem> views = new List<ToolStripItem>();
            foreach (RibbonItem item in Items)
                views.AddRange(item.GetViews());
            return views.ToArray();
        }

        protected override ToolStripItem CreateView(bool inMenu)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Large shows Image over Text, Medium SmallImage before Text, Compact SmallImage alone with
    /// the tooltip; DropDown opens DropDownItems, SplitDropDown opens them from its arrow.
    /// </summary>
    public class RibbonButton : RibbonItem
    {
        Image _image;
        Image _smallImage;

        public RibbonButton()
        {
            DropDownItems = new List<RibbonItem>();
        }

        public List<RibbonItem> DropDownItems { get; private set; }
        public RibbonButtonStyle Style { get; set; }
        /// <summary>
        /// DropDownArrowDirection is ignored in this stub; in the Ribbon library it sets which way
        /// the drop-down arrow points.
        /// </summary>
        public RibbonArrowDirection DropDownArrowDirection { get; set; }
        /// <summary>
        /// MaximumSize and MinimumSize are ignored in this stub; the Ribbon library keeps the
        /// button's size within them.
        /// </summary>
        public Size MaximumSize { get; set; }
        public Size MinimumSize { get; set; }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Refresh(); }
        }

        public Image SmallImage
        {
            get { return _smallImage; }
            set { _smallImage = value; Refresh(); }
        }

        protected override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view;
            if (inMenu)
                view = new ToolStripMenuItem();
            else if (Style == RibbonButtonStyle.DropDown)
                view = new ToolStripDropDownButton();
            else if (Style == RibbonButtonStyle.SplitDropDown)
                view = new ToolStripSplitButton();
            else
                return new ToolStripButton();
            AddViews(view, DropDownItems);
            return view;
        }

        protected override void Refresh()
        {
            base.Refresh();
            if (View == null)
                return;
            bool large = MaxSizeMode == RibbonElementSizeMode.Large && !(View is ToolStripMenuItem);
            View.Image = ShownImage(large ? Image : SmallImage);
            View.ImageScaling = ToolStripItemImageScaling.None;
            View.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            if (MaxSizeMode == RibbonElementSizeMode.Compact && !(View is ToolStripMenuItem))
                View.DisplayStyle = ToolStripItemDisplayStyle.Image;
        }

        protected virtual Image ShownImage(Image image)
        {
            return image;
        }
    }

    public class RibbonOrbMenuItem : RibbonButton
    {
    }

    /// <summary>
    /// Shows its Color as a strip under its image, or as the whole image where it has none.
    /// </summary>
    public class RibbonColorChooser : RibbonButton
    {
        Color _color;

        public event EventHandler ColorChanged;

        /// <summary>
        /// ColorChanged is raised each time Color is set, even to the same colour.
        /// </summary>
        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                Refresh();
                if (ColorChanged != null)
                    ColorChanged(this, EventArgs.Empty);
            }
        }

        protected override Image ShownImage(Image image)
        {
            Bitmap shown = new Bitmap(image == null ? 16 : image.Width, image == null ? 16 : image.Height);
            using (Graphics g = Graphics.FromImage(shown))
            using (SolidBrush brush = new SolidBrush(Color))
            {
                int strip = shown.Height / 4;
                if (image != null)
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                else
                    strip = shown.Height;
                g.FillRectangle(brush, 0, shown.Height - strip, shown.Width, strip);
            }
            return shown;
        }
    }

    /// <summary>
    /// Shows TextBoxText in a box TextBoxWidth wide, which opens DropDownItems; it takes no typing.
    /// </summary>
    public class RibbonComboBox : RibbonItem
    {
        string _textBoxText;

        public RibbonComboBox()
        {
            DropDownItems = new List<RibbonItem>();
        }

        public List<RibbonItem> DropDownItems { get; private set; }
        /// <summary>
        /// AllowTextEdit is stored but ignored in this stub; in the Ribbon library, true lets the
        /// user type into the box.
        /// </summary>
        public bool AllowTextEdit { get; set; }
        public int TextBoxWidth { get; set; }

        public string TextBoxText
        {
            get { return _textBoxText; }
            set { _textBoxText = value; Refresh(); }
        }

        protected override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownButton view = new ToolStripDropDownButton();
            view.AutoSize = false;
            view.Size = new Size(TextBoxWidth + 20, 22);
            view.BackColor = Color.White;
            AddViews(view, DropDownItems);
            return view;
        }

        protected override void Refresh()
        {
            base.Refresh();
            if (View != null)
                View.Text = TextBoxText;
        }
    }
}
