// Stand-in for DevExpress.XtraLayout, which no registry serves here: a LayoutControl on top of
// Windows Forms that places each item's control at the item's location and size, hides the items
// whose Visibility is Never and closes up the rows that they leave.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }
}

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public BaseLayoutItem()
        {
            Visibility = LayoutVisibility.Always;
        }

        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        /// <summary>
        /// TextSize and TextVisible are only stored here; this stub draws no item captions, while a
        /// DevExpress LayoutControlItem shows its text beside the control.
        /// </summary>
        public bool TextVisible { get; set; }
        public bool AllowHotTrack { get; set; }
        public LayoutVisibility Visibility { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public int TextToControlDistance { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();

        public List<BaseLayoutItem> Items
        {
            get { return items; }
        }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class LayoutControl : Control, ISupportInitialize
    {
        // The indent around the items when the root group shows no borders.
        private const int Indent = 10;
        private readonly OptionsCustomizationForm optionsCustomizationForm = new OptionsCustomizationForm();
        private bool[] closedRows = new bool[0];

        /// <summary>
        /// Only stored; this stub never shows a customization menu, unlike DevExpress, where true
        /// lets the user right-click to customize the layout.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; }
        public LayoutControlGroup Root { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm
        {
            get { return optionsCustomizationForm; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null)
                return;

            // A hidden item's rows close up when every visible item beside them spans them whole.
            List<BaseLayoutItem> visibleItems = Root.Items.Where(i => i.Visibility != LayoutVisibility.Never).ToList();
            closedRows = new bool[Root.Items.Select(i => ItemBottom(i)).DefaultIfEmpty(0).Max()];
            foreach (BaseLayoutItem hidden in Root.Items.Where(i => i.Visibility == LayoutVisibility.Never))
            {
                int top = hidden.Location.Y;
                int bottom = ItemBottom(hidden);
                if (visibleItems.All(v => v.Location.Y >= bottom || ItemBottom(v) <= top || (v.Location.Y <= top && ItemBottom(v) >= bottom)))
                {
                    for (int y = top; y < bottom; y++)
                        closedRows[y] = true;
                }
            }

            int indent = RootIndent();
            // Only Root's direct items are placed; controls inside a nested LayoutControlGroup get
            // no bounds here, whereas DevExpress lays out nested groups as well.
            foreach (LayoutControlItem item in Root.Items.OfType<LayoutControlItem>().Where(i => i.Control != null))
            {
                int top = Shift(item.Location.Y);
                // A control keeps at least the width its text needs, as an auto-sized label does.
                int width = Math.Max(item.Size.Width, item.Control.PreferredSize.Width);
                item.Control.Bounds = new Rectangle(indent + item.Location.X, indent + top, width, Shift(ItemBottom(item)) - top);
                item.Control.Visible = item.Visibility != LayoutVisibility.Never;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null)
                return;
            int indent = RootIndent();
            foreach (SimpleSeparator separator in Root.Items.OfType<SimpleSeparator>().Where(i => i.Visibility != LayoutVisibility.Never))
            {
                int y = indent + Shift(separator.Location.Y) + separator.Size.Height / 2;
                e.Graphics.DrawLine(SystemPens.ControlDark, indent + separator.Location.X, y, indent + separator.Location.X + separator.Size.Width, y);
            }
        }

        private int RootIndent()
        {
            return Root.EnableIndentsWithoutBorders == DefaultBoolean.True ? Indent : 0;
        }

        private static int ItemBottom(BaseLayoutItem item)
        {
            return item.Location.Y + item.Size.Height;
        }

        // The row y moves up by the closed rows above it.
        private int Shift(int y)
        {
            return y - closedRows.Take(y).Count(closed => closed);
        }
    }
}
