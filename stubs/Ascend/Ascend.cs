// Stand-in for Ascend.NET's Windows Forms controls (not served by any registry), on plain Windows Forms: the
// Outlook-style NavigationPane with its pages, and the gradient panel and caption. Only the members the program
// uses are here.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ascend
{
    public class Border
    {
        public Border(int width) { Width = width; }
        public int Width { get; }
    }
}

namespace Ascend.Windows.Forms
{
    /// <summary>Paints a vertical gradient between two colours; a transparent BackColor is allowed.</summary>
    public class GradientPanel : Panel
    {
        public GradientPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Border Border { get; set; }
        public Color GradientHighColor { get; set; } = SystemColors.Window;
        public Color GradientLowColor { get; set; } = SystemColors.Control;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackColor.A == 0 || Width <= 0 || Height <= 0) { base.OnPaintBackground(e); return; }
            using (var brush = new LinearGradientBrush(ClientRectangle, GradientHighColor, GradientLowColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            if (Border != null && Border.Width > 0)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A caption bar: its text on a gradient.</summary>
    public class GradientCaption : Control
    {
        public GradientCaption()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public Color GradientHighColor { get; set; } = SystemColors.GradientActiveCaption;
        public Color GradientLowColor { get; set; } = SystemColors.ActiveCaption;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Width <= 0 || Height <= 0) return;
            using (var brush = new LinearGradientBrush(ClientRectangle, GradientHighColor, GradientLowColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 0, Width - 6, Height), SystemColors.ActiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A page of a NavigationPane: a scrollable panel with a key, and its button's text and image.</summary>
    public class NavigationPanePage : Panel
    {
        public string Key { get; set; }
        /// <summary>
        /// Only the page's Text and Image reach its button, copied once when the page is added.
        /// ImageIndex, ImageKey, the image lists, the footer images, the alignments, the tool tip
        /// and the colours below are stored but never read here, whereas Ascend draws the page's
        /// button with them.
        /// </summary>
        public Image Image { get; set; }
        public Image ImageFooter { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int ImageIndexFooter { get; set; } = -1;
        public string ImageKey { get; set; } = "";
        public string ImageKeyFooter { get; set; } = "";
        public ImageList ImageList { get; set; }
        public ImageList ImageListFooter { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public string ToolTipText { get; set; }
        public Color ActiveGradientHighColor { get; set; }
        public Color ActiveGradientLowColor { get; set; }
        public Color ButtonForeColor { get; set; }
        public Color GradientHighColor { get; set; }
        public Color GradientLowColor { get; set; }
        public Color HighlightGradientHighColor { get; set; }
        public Color HighlightGradientLowColor { get; set; }
        internal Button Button { get; set; }
    }

    public class NavigationPaneEventArgs : EventArgs
    {
        public NavigationPaneEventArgs(string key) { NavigationPanePageKey = key; }
        public string NavigationPanePageKey { get; }
    }

    public class NavigationPanePageCollection : Collection<NavigationPanePage>
    {
        private readonly NavigationPane pane;
        internal NavigationPanePageCollection(NavigationPane pane) { this.pane = pane; }

        protected override void InsertItem(int index, NavigationPanePage item)
        {
            base.InsertItem(index, item);
            pane.PageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            var page = this[index];
            base.RemoveItem(index);
            pane.PageRemoved(page);
        }
    }

    /// <summary>A caption, the selected page's content, and a button per page at the bottom.</summary>
    public class NavigationPane : Control
    {
        private readonly Label caption = new Label();
        private readonly Panel content = new Panel();
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();

        public NavigationPane()
        {
            NavigationPages = new NavigationPanePageCollection(this);
            caption.Dock = DockStyle.Top;
            caption.Height = 28;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold);
            content.Dock = DockStyle.Fill;
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.TopDown;
            buttons.WrapContents = false;
            buttons.AutoSize = true;
            buttons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(content);
            Controls.Add(caption);
            Controls.Add(buttons);
            Size = new Size(200, 400);
        }

        public NavigationPanePageCollection NavigationPages { get; }
        public NavigationPanePage SelectedNavigationPage { get; private set; }
        public event EventHandler<NavigationPaneEventArgs> Selected;

        /// <summary>
        /// The button, footer, border and caption-high colours, FooterHeight and VisibleButtonCount
        /// are only stored in this stub. Every page keeps a plain flat full-width button in the
        /// bottom stack, whereas Ascend paints its buttons, caption and footer in these colours and
        /// limits the large buttons to VisibleButtonCount.
        /// </summary>
        public Color ButtonActiveGradientHighColor { get; set; }
        public Color ButtonActiveGradientLowColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Font ButtonFont { get; set; }
        public Color ButtonForeColor { get; set; }
        public Color ButtonGradientHighColor { get; set; }
        public Color ButtonGradientLowColor { get; set; }
        public Color ButtonHighlightGradientHighColor { get; set; }
        public Color ButtonHighlightGradientLowColor { get; set; }
        public Color CaptionBorderColor { get; set; }
        public Font CaptionFont { get { return caption.Font; } set { caption.Font = value; } }
        public Color CaptionForeColor { get { return caption.ForeColor; } set { caption.ForeColor = value; } }
        public Color CaptionGradientHighColor { get; set; }
        public Color CaptionGradientLowColor { get { return caption.BackColor; } set { caption.BackColor = value; } }
        public Color FooterGradientHighColor { get; set; }
        public Color FooterGradientLowColor { get; set; }
        public int FooterHeight { get; set; }
        public Color FooterHighlightGradientHighColor { get; set; }
        public Color FooterHighlightGradientLowColor { get; set; }
        public int VisibleButtonCount { get; set; }

        /// <summary>Shows the first page with this key and raises Selected at once.</summary>
        public void SelectNavigationPage(string key)
        {
            foreach (var page in NavigationPages)
                if (page.Key == key) { Select(page); return; }
        }

        private void Select(NavigationPanePage page)
        {
            SelectedNavigationPage = page;
            foreach (var p in NavigationPages)
            {
                p.Visible = p == page;
                if (p.Button != null) p.Button.Font = new Font(buttons.Font, p == page ? FontStyle.Bold : FontStyle.Regular);
            }
            caption.Text = page.Text;
            if (Selected != null) Selected(this, new NavigationPaneEventArgs(page.Key));
        }

        internal void PageAdded(NavigationPanePage page)
        {
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            content.Controls.Add(page);
            var button = new Button
            {
                Text = page.Text, Image = page.Image, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft,
                TextImageRelation = TextImageRelation.ImageBeforeText, Height = 30, FlatStyle = FlatStyle.Flat, Margin = Padding.Empty,
                Tag = page
            };
            if (ButtonFont != null) button.Font = ButtonFont;
            button.Click += (s, e) => Select(page);
            page.Button = button;
            buttons.Controls.Add(button);
            LayoutButtons();
        }

        internal void PageRemoved(NavigationPanePage page)
        {
            content.Controls.Remove(page);
            if (page.Button != null) buttons.Controls.Remove(page.Button);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            foreach (Control b in buttons.Controls) b.Width = Math.Max(50, ClientSize.Width);
        }
    }
}
