/*
 * Draws progress by resizing a child panel that is docked to one edge of a coloured body. The
 * Value setter is the only place that resizes the panel, scaling Value/Maximum against the
 * control's Width or Height. FloodPercent turns a percentage into a Value, and StartPosition
 * re-docks the panel by casting LayoutPosition, whose members equal DockStyle values. The panel
 * size is recomputed only when Value is assigned, so changing Maximum, StartPosition or the
 * control size keeps the old length until the next assignment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace CYBELIO.Winforms.Controls
{
    public class PrirodorSimpleProgressBar    : UserControl
    {
        private IContainer components;
        internal Panel FloodPanel;
        /// <summary>
        /// Value is scaled against this but is not clamped to it. For example, Value 150 with
        /// Maximum 100 gives a panel 1.5 times the control's length.
        /// </summary>
        public long Maximum { get; set; } = 100L;
        private long _Value = 0L;
        private LayoutPosition _StartPosition = LayoutPosition.Left;
        /// <summary>
        /// This is stored as a long but read back truncated to short, and it keeps the raw
        /// percentage even when the derived Value is capped.
        /// </summary>
        private long _FloodPercent;
        public PrirodorSimpleProgressBar()
        {
            InitializeComponent();
        }

        public LayoutPosition StartPosition
        {
            get
            {
                return _StartPosition;
            }

            set
            {
                _StartPosition = value;
                // The cast works because each LayoutPosition member is defined with the matching
                // DockStyle value.
                FloodPanel.Dock = (DockStyle)value;
            }
        }

        public short FloodPercent
        {
            get
            {
                return (short)_FloodPercent;
            }

            set
            {
                _FloodPercent = value;
                // The percentage is rounded up and capped at Maximum. For example, Maximum 7 at
                // 50% gives ceil(3.5) = 4, and 150% with Maximum 100 gives 100. A negative
                // percentage reaches the Value setter as a negative number and becomes 0.
                Value = Math.Min(Maximum, (long)Math.Ceiling(Maximum * (value / 100d)));
            }
        }

        public Color FloodColor
        {
            get
            {
                return FloodPanel.BackColor;
            }

            set
            {
                FloodPanel.BackColor = value;
            }
        }

        public long Value
        {
            get
            {
                return _Value;
            }

            set
            {
                // Zero and negative values are stored as 0 and collapse the panel along its growth
                // axis only. The other axis is kept filled by docking.
                if (value <= 0)
                {
                    _Value = 0L;
                    switch (StartPosition)
                    {
                        case LayoutPosition.Top:
                        case LayoutPosition.Bottom:
                            {
                                FloodPanel.Height = 0;
                                break;
                            }

                        case LayoutPosition.Left:
                        case LayoutPosition.Right:
                            {
                                FloodPanel.Width = 0;
                                break;
                            }
                    }
                }
                else
                {
                    _Value = value;
                    switch (StartPosition)
                    {
                        case LayoutPosition.Top:
                        case LayoutPosition.Bottom:
                            {
                                // The vertical layouts scale against Height. Math.Round rounds
                                // halves to even, so Value 25 of 100 on a height of 34 gives 8.5,
                                // which rounds to 8.
                                FloodPanel.Height = (int)(long)Math.Round((double)value / Maximum * Height);
                                break;
                            }

                        case LayoutPosition.Left:
                        case LayoutPosition.Right:
                            {
                                // For example, Value 25 of 100 on the default width of 178 gives
                                // 44.5, which rounds to an even 44 pixels.
                                FloodPanel.Width = (int)(long)Math.Round((double)value / Maximum * Width);
                                break;
                            }
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            FloodPanel = new Panel();
            SuspendLayout();
            FloodPanel.BackColor = Color.Lime;
            FloodPanel.Dock = DockStyle.Left;
            FloodPanel.Location = new Point(0, 0);
            FloodPanel.Name = "FloodPanel";
            FloodPanel.Size = new Size(20, 34);
            FloodPanel.TabIndex = 0;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Green;
            Controls.Add(FloodPanel);
            Name = "PrirodorSimpleProgressBar";
            Size = new Size(178, 34);
            ResumeLayout(false);
        }

        public enum LayoutPosition
        {
            Top = DockStyle.Top,
            Bottom = DockStyle.Bottom,
            Left = DockStyle.Left,
            Right = DockStyle.Right
        }
    }
}
