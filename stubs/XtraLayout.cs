// Stand-in for DevExpress XtraLayout (LayoutControl and its items): outside code that can't be had
// here. The control places each item's control at the item's Location and Size (inside a 10 px
// margin), after a caption label of TextSize width when the item's text is visible; the items on the
// right and bottom edges stretch with the control. EmptySpaceItems take no part.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public int TextToControlDistance { get; set; } = 4;
        public bool AllowHotTrack { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int Margin0 = 10, ItemPad = 2, CaptionHeight = 20;
        private readonly Dictionary<BaseLayoutItem, Label> _labels = new Dictionary<BaseLayoutItem, Label>();
        private LayoutControlGroup _root;
        private bool _arranging;

        public LayoutControlGroup Root { get => _root; set { _root = value; PerformLayout(); } }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => PerformLayout();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_arranging || _root == null) return;
            _arranging = true;
            try
            {
                var items = _root.Items.Where(i => !(i is EmptySpaceItem)).ToList();
                int right = items.Select(i => i.Location.X + i.Size.Width).DefaultIfEmpty(0).Max();
                int bottom = items.Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty(0).Max();
                int dx = ClientSize.Width - 2 * Margin0 - right, dy = ClientSize.Height - 2 * Margin0 - bottom;
                foreach (var item in items)
                {
                    var b = new Rectangle(item.Location, item.Size);
                    if (b.Right == right) b.Width = Math.Max(20, b.Width + dx);
                    if (b.Bottom == bottom) b.Height = Math.Max(20, b.Height + dy);
                    b.Offset(Margin0, Margin0);
                    Place(item, b);
                }
            }
            finally { _arranging = false; }
        }

        private void Place(BaseLayoutItem item, Rectangle bounds)
        {
            if (item is LayoutControlGroup group)
            {
                int top = bounds.Y;
                if (group.TextVisible)
                {
                    var caption = Caption(group);
                    caption.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, CaptionHeight);
                    top += CaptionHeight;
                }
                foreach (var child in group.Items.Where(i => !(i is EmptySpaceItem)))
                    Place(child, new Rectangle(bounds.X + child.Location.X, top + child.Location.Y, child.Size.Width, child.Size.Height));
                return;
            }
            if (!(item is LayoutControlItem ci) || ci.Control == null) return;
            var inner = Rectangle.Inflate(bounds, -ItemPad, -ItemPad);
            if (ci.TextVisible)
            {
                var label = Caption(ci);
                int w = ci.TextSize.Width > 0 ? ci.TextSize.Width : label.PreferredWidth;
                label.Bounds = new Rectangle(inner.X, inner.Y, w, Math.Min(inner.Height, 20));
                inner.X += w + ci.TextToControlDistance;
                inner.Width -= w + ci.TextToControlDistance;
            }
            if (ci.Control.Parent != this) Controls.Add(ci.Control);
            ci.Control.Bounds = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width), Math.Max(0, inner.Height));
        }

        private Label Caption(BaseLayoutItem item)
        {
            if (!_labels.TryGetValue(item, out var label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Name = "caption_" + item.Name };
                _labels[item] = label;
                Controls.Add(label);
            }
            label.Text = item.Text;
            return label;
        }
    }
}
