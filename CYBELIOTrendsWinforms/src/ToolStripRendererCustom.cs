/*
 * Draws tool strips and their drop-down menus in two fixed colors in place of the system look.
 * Forecolor chooses black or white for text, check marks and arrows. BackColor paints borders and
 * unselected menu backgrounds, and both colors come from the constructor. Initialize sets the
 * strip's colors and a 12-point font when the renderer is attached, and the OnRender overrides
 * then draw each part as the strip paints. Drop-down text is laid out by hand: labels start after
 * a fixed icon column plus padding, and shortcuts sit in a right-hand column sized to the widest
 * shortcut in that menu.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


namespace CYBELIO.Trends.Winforms
{
    public class ToolStripRendererCustom : ToolStripSystemRenderer
    {
        public Color Forecolor { get; set; }
        public Color BackColor { get; set; }

        // Object dimension and padding configurations
        protected int iconwidth = 22;
        /// <summary>
        /// iconwidth plus this padding sets where drop-down label text begins.
        /// </summary>
        protected int paddingIconToText = 3;
        protected int paddingTextToShortCut = 20;
        /// <summary>
        /// Gap kept between the shortcut column and the item's right edge.
        /// </summary>
        protected int paddingShortCutToBoarder = 20;

        public ToolStripRendererCustom(Color forecolor, Color backColor)
        {
            this.Forecolor = forecolor;
            this.BackColor = backColor;
        }
        /// <summary>
        /// The base border is drawn first and then painted over. The area connecting a drop-down to
        /// its owner is filled with BackColor, and an outline in BackColor is drawn just inside the
        /// bounds, so the visible border takes the background color.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            base.OnRenderToolStripBorder(e);

            Pen p = new Pen(new SolidBrush(BackColor));
            e.Graphics.FillRectangle(new SolidBrush(BackColor), e.ConnectedArea);
            e.Graphics.DrawRectangle(p, new Rectangle(0, 1, e.AffectedBounds.Width - 2, e.AffectedBounds.Height - 3));
        }
        /// <summary>
        /// Each separator is forced to 1 pixel high and drawn as a light gray line starting at x =
        /// 22, which matches the default icon column, so the line sits under the text and not under
        /// the icons.
        /// </summary>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            e.Item.AutoSize = false;
            e.Item.Height = 1;
            e.Item.BackColor = BackColor;
            e.Item.ForeColor = BackColor;
            using (LinearGradientBrush Region = new LinearGradientBrush(Point.Empty,
            new Point(0, 1), Color.LightGray, Color.LightGray))
            {
                e.Graphics.FillRectangle(Region, new Rectangle(22, 0, e.Item.Bounds.Width, 1));
            }
        }
        /// <summary>
        /// The check mark is a tick inside the image rectangle, which is first shrunk by 2 pixels
        /// on each side and 4 at top and bottom. The tick runs from the left edge at mid-height
        /// down to a third of the way along the bottom, then up to the top right corner.
        /// </summary>
        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            System.Drawing.Rectangle r = e.ImageRectangle;
            r.Inflate(-2, -4);
            e.Graphics.DrawLines(Forecolor == Color.Black ? Pens.Black : Pens.White, new Point[]
            {
        new Point(r.Left, r.Bottom - r.Height /2),
        new Point(r.Left + r.Width/3, r.Bottom),
        new Point(r.Right, r.Top)
            });
        }
        /// <summary>
        /// The submenu arrow is a right-pointing chevron. The arrow rectangle is shrunk by 1 pixel
        /// horizontally and 5 vertically, and lines run from top left to the right edge at
        /// mid-height and back to bottom left.
        /// </summary>
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = e.ArrowRectangle;
            r.Inflate(-1, -5);
            e.Graphics.DrawLines(Forecolor == Color.Black ? Pens.Black : Pens.White, new Point[]
            {
                new Point(r.Left, r.Top),
                new Point(r.Right, r.Top + r.Height /2),
                new Point(r.Left, r.Top + r.Height)
            });
        }
        /// <summary>
        /// Fills bounds with the renderer's BackColor and outlines, in the same color, a rectangle
        /// that extends 15 pixels below bounds.
        /// </summary>
        private void FillBackground(Graphics g, Rectangle bounds, Color backColor)
        {
            Pen p = new Pen(new SolidBrush(BackColor));
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height + 15);

            g.FillRectangle(new SolidBrush(BackColor), bounds);
            g.DrawRectangle(p, r);
        }
        /// <summary>
        /// Items that are not menu items get no background here. A Tag on a menu item turns off the
        /// gray highlight, and a tagged item is always painted in its own BackColor. An untagged
        /// item gets a LightGray-to-Silver vertical gradient while selected or pressed, and the
        /// renderer's BackColor otherwise.
        /// </summary>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item is ToolStripMenuItem menuItem)
            {
                Graphics g = e.Graphics;
                Rectangle bounds = new Rectangle(Point.Empty, menuItem.Size);
                Rectangle rect = new Rectangle(new Point(0, 0), menuItem.Size);
                if ((menuItem.Selected | menuItem.Pressed) & e.Item.Tag == null)
                {
                    using (LinearGradientBrush Region = new LinearGradientBrush(Point.Empty,
                    new Point(0, e.Item.Height), Color.LightGray, Color.Silver))
                    {
                        g.FillRectangle(Region, rect);
                    }
                }
                else if (menuItem.Tag != null)
                {
                    using (LinearGradientBrush Region = new LinearGradientBrush(Point.Empty,
                    new Point(0, e.Item.Height), menuItem.BackColor, menuItem.BackColor))
                    {
                        g.FillRectangle(Region, rect);
                    }
                }

                else
                {
                    FillBackground(g, rect, menuItem.BackColor);
                }
            }
        }
        private enum TextType
        {
            Text,
            Shortcut
        }
        /// <summary>
        /// For menu items on a drop-down, this override receives both the item's label and its
        /// shortcut text. A call whose text equals item.Text is drawn as the label, and any other
        /// call is drawn as the shortcut.
        /// </summary>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (e.Item.IsOnDropDown == true && e.Item is ToolStripMenuItem)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)e.Item;
                string vstrText = item.Text;
                string strShortcut = item.ShortcutKeyDisplayString;
                TextType textType;
                {
                    if (e.Text == vstrText)
                    {
                        textType = TextType.Text;
                    }
                    else
                    {
                        textType = TextType.Shortcut;
                    }
                }
                if (textType == TextType.Text)
                {
                    Rectangle textRect;
                    {
                        Rectangle withBlock = item.ContentRectangle;
                        // With the default sizes the label starts 22 + 3 = 25 pixels right of the
                        // content rectangle's left edge and is given item.Width - 25 pixels of
                        // width. Tagged items always use black text.
                        textRect = new Rectangle(withBlock.Left + iconwidth + paddingIconToText, withBlock.Top + 1, item.Width - iconwidth - paddingIconToText, item.Height);

                        if (item.Tag != null)
                        {
                            e.Graphics.DrawString(vstrText, item.Font, Brushes.Black, textRect);
                        }
                        else
                        {
                            e.Graphics.DrawString(vstrText, item.Font, Forecolor == Color.White ? Brushes.White : Brushes.Black, textRect);
                        }
                    }
                }
                else
                {
                    // The shortcut strings of all menu items on the same parent are measured, so
                    // every shortcut in the menu shares one right-hand column.
                    ToolStrip vparent = item.GetCurrentParent();
                    float fltMax = 0;
                    foreach (Object it in vparent.Items)
                    {
                        if (it is ToolStripMenuItem)
                        {
                            ToolStripMenuItem v = (ToolStripMenuItem)it;
                            string strItemShortcut = v.ShortcutKeyDisplayString;
                            SizeF vsf = e.Graphics.MeasureString(strItemShortcut, v.Font);
                            if (vsf.Width > fltMax)
                            {
                                fltMax = vsf.Width;
                            }
                        }
                    }
                    // For example, a widest shortcut of 57.4 pixels converts to 57, plus 1 gives
                    // 58. On a 200-pixel item the shortcut then starts at 200 - 58 - 20 = 122.
                    int intMaxWidth = Convert.ToInt32(fltMax) + 1;
                    // If no menu item on the parent has measurable shortcut text, the width stays
                    // 0 and no shortcut is drawn.
                    if (fltMax > 0)
                    {
                        Rectangle shorcutRect;
                        {
                            Rectangle withBlock1 = item.ContentRectangle;
                            shorcutRect = new Rectangle(item.Width - intMaxWidth - paddingShortCutToBoarder, withBlock1.Top + 1, intMaxWidth, item.Height);
                        }
                        e.Graphics.DrawString(strShortcut, item.Font, Forecolor == Color.White ? Brushes.White : Brushes.Black, shorcutRect);
                    }
                }
            }
            else
            {
                // Items that are not on a drop-down keep the base text drawing and are only
                // recolored to Forecolor.
                e.Item.ForeColor = Forecolor;
                base.OnRenderItemText(e);
            }
        }
        /// <summary>
        /// Runs when the renderer is attached. The strip takes Forecolor, a transparent background
        /// and a 12-point regular font in its current font family.
        /// </summary>
        protected override void Initialize(ToolStrip toolStrip)
        {
            try
            {
                base.Initialize(toolStrip);

                toolStrip.ForeColor = Forecolor;
                toolStrip.BackColor = Color.Transparent;
                toolStrip.Font = new Font(toolStrip.Font.FontFamily, 12, FontStyle.Regular);

                foreach (ToolStripItem item in toolStrip.Items)
                {
                    if (item is ToolStripDropDownButton)
                    {
                        ToolStripDropDownButton dd = (ToolStripDropDownButton)item;
                        if (dd.HasDropDownItems == true)
                        {
                            float textWidthMax = 0;
                            float shortcutWidthMax = 0;
                            float currentTextWidth = 0;
                            float currentShortcutWidth = 0;
                            foreach (ToolStripItem item2 in dd.DropDownItems)
                            {
                                if (item2 is ToolStripMenuItem)
                                {
                                    ToolStripMenuItem currentItem = (ToolStripMenuItem)item2;
                                    var size = TextRenderer.MeasureText(
                                    currentItem.Text, item2.Font);
                                    currentTextWidth = size.Width;
                                    size = TextRenderer.MeasureText(
                                    currentItem.ShortcutKeyDisplayString,
                                    item2.Font);
                                    currentShortcutWidth = size.Width;
                                    textWidthMax = Math.Max(textWidthMax, currentTextWidth);
                                    shortcutWidthMax = Math.Max(shortcutWidthMax, currentShortcutWidth);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
