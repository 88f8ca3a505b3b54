using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace CYBELIO.Winforms
{
    /// <summary>
    /// Routines the forms of every module share: scaling a form's controls from the bounds they
    /// had at the form's original size (the form's l_ControlList of ControlItem), type-ahead
    /// search in a grid or list box, switching a panel read-only and a one-line input dialog.
    /// Written from the callers in 030 and the modules.
    /// </summary>
    public static class CommonFormRoutines
    {
        /// <summary>
        /// Size of the form when its last resize began; forms set it when they load.
        /// </summary>
        public static Size _previousFormSize;

        private static readonly HashSet<Form> resizing = new HashSet<Form>();

        private static readonly Dictionary<Form, ResizeHandlers> optimizedResize = new Dictionary<Form, ResizeHandlers>();

        private class ResizeHandlers
        {
            public EventHandler ResizeBegin;
            public EventHandler ResizeEnd;
            public EventHandler SizeChanged;
        }

        #region Resizing

        /// <summary>
        /// Records every control of the form, nested ones included, with its current bounds and
        /// font size. Call it while the form still has its original size.
        /// </summary>
        public static void GetOriginalSizeControls(this Form form, List<ControlItem> ListControlItems)
        {
            ListControlItems.Clear();
            AddControls(form.Controls, ListControlItems);
        }

        private static void AddControls(Control.ControlCollection controls, List<ControlItem> ListControlItems)
        {
            foreach (Control control in controls)
            {
                ListControlItems.Add(new ControlItem(control));
                // Only the containers a form is laid out with are entered; a control's own
                // inner parts (a grid's scroll bars, an up-down's buttons) follow their control.
                if (control is Panel || control is GroupBox || control is TabControl || control is UserControl)
                {
                    AddControls(control.Controls, ListControlItems);
                }
            }
        }

        /// <summary>
        /// Scales every recorded control by the ratio of the form's current size to originalSize,
        /// always from its original bounds, so repeated resizes do not drift.
        /// </summary>
        public static void ResizeControlList(Form form, Rectangle originalSize, List<ControlItem> ListControlItems)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action(() => ResizeControlList(form, originalSize, ListControlItems)));
                return;
            }

            if (originalSize.Width <= 0 || originalSize.Height <= 0)
            {
                return;
            }

            float xRatio = (float)form.Width / originalSize.Width;
            float yRatio = (float)form.Height / originalSize.Height;
            float fontRatio = Math.Min(xRatio, yRatio);

            form.SuspendLayout();
            foreach (ControlItem item in ListControlItems)
            {
                Rectangle original = item.OriginalRectangle;
                item.Control.Bounds = new Rectangle(
                    (int)Math.Round(original.X * xRatio),
                    (int)Math.Round(original.Y * yRatio),
                    (int)Math.Round(original.Width * xRatio),
                    (int)Math.Round(original.Height * yRatio));

                float fontSize = item.OriginalFontSize * fontRatio;
                if (fontSize > 0 && Math.Abs(item.Control.Font.Size - fontSize) > 0.01f)
                {
                    item.Control.Font = new Font(item.Control.Font.FontFamily, fontSize, item.Control.Font.Style);
                }
            }
            form.ResumeLayout();
        }

        /// <summary>
        /// Shrinks the form to the working area of its screen when its original size does not fit
        /// there. Returns true when the form was shrunk.
        /// </summary>
        public static bool ResizeFormToSmallerMonitor(Form form, Rectangle originalSize)
        {
            Rectangle area = Screen.FromControl(form).WorkingArea;
            if (originalSize.Width <= area.Width && originalSize.Height <= area.Height)
            {
                return false;
            }

            form.Size = new Size(Math.Min(originalSize.Width, area.Width), Math.Min(originalSize.Height, area.Height));
            form.Location = area.Location;
            return true;
        }

        /// <summary>
        /// Shrinks the form to a smaller screen as ResizeFormToSmallerMonitor does and then scales
        /// its controls to the new size.
        /// </summary>
        public static Task<bool> ResizeFormToSmallerMonitorAsync(this Form form, Rectangle originalSize, List<ControlItem> ListControlItems)
        {
            bool resized = ResizeFormToSmallerMonitor(form, originalSize);
            if (resized)
            {
                ResizeControlList(form, originalSize, ListControlItems);
            }
            return Task.FromResult(resized);
        }

        /// <summary>
        /// Scales the controls once when the user finishes dragging the form's border, and at once
        /// when the form is maximized or restored, then runs customResizeAction and
        /// afterResizeAction.
        /// </summary>
        public static void EnableOptimizedResize(this Form form, Rectangle originalSize, List<ControlItem> ListControlItems,
            Action<Form> customResizeAction = null, Action<Form> afterResizeAction = null)
        {
            DisableOptimizedResize(form);

            Action<Form> actions = f =>
            {
                customResizeAction?.Invoke(f);
                afterResizeAction?.Invoke(f);
            };

            var handlers = new ResizeHandlers
            {
                ResizeBegin = (s, e) => StartResize(form),
                ResizeEnd = async (s, e) => await EndResize(form, originalSize, ListControlItems, actions),
                SizeChanged = (s, e) => HandleSizeChanged(form, originalSize, ListControlItems, actions)
            };
            form.ResizeBegin += handlers.ResizeBegin;
            form.ResizeEnd += handlers.ResizeEnd;
            form.SizeChanged += handlers.SizeChanged;
            optimizedResize[form] = handlers;
        }

        /// <summary>
        /// Stops the scaling that EnableOptimizedResize started for this form.
        /// </summary>
        public static void DisableOptimizedResize(Form form)
        {
            if (!optimizedResize.TryGetValue(form, out ResizeHandlers handlers))
            {
                return;
            }

            form.ResizeBegin -= handlers.ResizeBegin;
            form.ResizeEnd -= handlers.ResizeEnd;
            form.SizeChanged -= handlers.SizeChanged;
            optimizedResize.Remove(form);
            resizing.Remove(form);
        }

        /// <summary>
        /// Marks the form as being dragged to a new size; the controls wait for EndResize.
        /// </summary>
        public static void StartResize(Form form)
        {
            _previousFormSize = form.Size;
            resizing.Add(form);
            form.SuspendLayout();
        }

        /// <summary>
        /// Ends a drag started with StartResize and scales the controls when the size changed.
        /// </summary>
        public static Task EndResize(Form form, Rectangle originalSize, List<ControlItem> ListControlItems, Action<Form> customResizeAction = null)
        {
            if (resizing.Remove(form))
            {
                form.ResumeLayout();
            }

            if (form.Size != _previousFormSize)
            {
                ResizeControlList(form, originalSize, ListControlItems);
                customResizeAction?.Invoke(form);
            }
            _previousFormSize = form.Size;
            return Task.CompletedTask;
        }

        /// <summary>
        /// A size change outside a drag (maximize, restore, a size set in code) scales the
        /// controls at once; during a drag it waits for EndResize.
        /// </summary>
        public static void HandleSizeChanged(Form form, Rectangle originalSize, List<ControlItem> ListControlItems, Action<Form> customResizeAction = null)
        {
            if (resizing.Contains(form) || form.WindowState == FormWindowState.Minimized)
            {
                return;
            }

            ResizeControlList(form, originalSize, ListControlItems);
            customResizeAction?.Invoke(form);
            _previousFormSize = form.Size;
        }

        #endregion Resizing

        #region Type-ahead search

        /// <summary>
        /// Adds the typed key to the first characterCount characters of the text box (Backspace
        /// takes one off) and moves the grid to the first row whose cell starts with that text,
        /// case ignored: in numberColumn when the text is all digits, else in textColumn. A key
        /// that matches no row is dropped. With fillTextBox the box then shows the matched cell,
        /// the typed part left of the selection; otherwise it keeps the typed text and the grid's
        /// own row handlers may fill it.
        /// </summary>
        public static void SearchSelectGrid(ref C1FlexGrid grid, ref TextBox textBox, int textColumn, int numberColumn,
            ref int characterCount, char keyChar, bool fillTextBox = true)
        {
            string typed = TypedText(textBox.Text, characterCount, keyChar);
            if (typed == null)
            {
                return;
            }

            int column = typed.Length > 0 && typed.All(char.IsDigit) ? numberColumn : textColumn;
            int found = -1;
            if (typed.Length > 0)
            {
                for (int row = grid.Rows.Fixed; row < grid.Rows.Count; row++)
                {
                    if (Convert.ToString(grid[row, column]).StartsWith(typed, StringComparison.CurrentCultureIgnoreCase))
                    {
                        found = row;
                        break;
                    }
                }

                if (found < 0)
                {
                    return;
                }
            }

            characterCount = typed.Length;
            textBox.Text = typed;
            if (found >= 0)
            {
                grid.Row = found;
                grid.ShowCell(found, column);
                if (fillTextBox)
                {
                    textBox.Text = Convert.ToString(grid[found, column]);
                }
            }

            textBox.SelectionStart = Math.Min(characterCount, textBox.Text.Length);
            textBox.SelectionLength = textBox.Text.Length - textBox.SelectionStart;
        }

        /// <summary>
        /// The list box form of SearchSelectGrid: selects the first item whose text starts with the
        /// typed text and shows that item in the box, the typed part left of the selection.
        /// </summary>
        public static void SearchSelectListBox(ref ListBox listBox, ref C1TextBox textBox, ref int characterCount, char keyChar)
        {
            string typed = TypedText(textBox.Text, characterCount, keyChar);
            if (typed == null)
            {
                return;
            }

            int found = -1;
            if (typed.Length > 0)
            {
                for (int i = 0; i < listBox.Items.Count; i++)
                {
                    if (listBox.GetItemText(listBox.Items[i]).StartsWith(typed, StringComparison.CurrentCultureIgnoreCase))
                    {
                        found = i;
                        break;
                    }
                }

                if (found < 0)
                {
                    return;
                }
            }

            characterCount = typed.Length;
            listBox.SelectedIndex = found;
            textBox.Text = found >= 0 ? listBox.GetItemText(listBox.Items[found]) : typed;
            textBox.SelectionStart = Math.Min(characterCount, textBox.Text.Length);
            textBox.SelectionLength = textBox.Text.Length - textBox.SelectionStart;
        }

        /// <summary>
        /// The typed text after this key, or null for a key that is neither Backspace nor a
        /// printable character.
        /// </summary>
        private static string TypedText(string text, int characterCount, char keyChar)
        {
            string typed = text.Substring(0, Math.Max(0, Math.Min(characterCount, text.Length)));
            if (keyChar == (char)Keys.Back)
            {
                return typed.Length > 0 ? typed.Substring(0, typed.Length - 1) : typed;
            }

            return char.IsControl(keyChar) ? null : typed + keyChar;
        }

        #endregion Type-ahead search

        /// <summary>
        /// Makes every text box below the container read-only (or editable again) and disables
        /// (or enables) the other input controls; labels and containers stay as they are.
        /// </summary>
        public static void SetReadOnlyOnAllControls(Control container, bool readOnly)
        {
            foreach (Control control in container.Controls)
            {
                switch (control)
                {
                    case TextBoxBase textBox:
                        textBox.ReadOnly = readOnly;
                        break;
                    case ButtonBase:
                    case ListControl:
                    case DateTimePicker:
                    case UpDownBase:
                        control.Enabled = !readOnly;
                        break;
                }

                SetReadOnlyOnAllControls(control, readOnly);
            }
        }

        /// <summary>
        /// Asks for one line of text. The box starts with input; on OK the typed text is put back
        /// in input.
        /// </summary>
        public static DialogResult ShowInputDialog(ref string input, string prompt, string okText = "OK", string cancelText = "Cancel")
        {
            using (var dialog = new Form())
            using (var label = new Label())
            using (var textBox = new TextBox())
            using (var okButton = new Button())
            using (var cancelButton = new Button())
            {
                dialog.Text = Application.ProductName;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                dialog.ClientSize = new Size(360, 110);

                label.Text = prompt;
                label.SetBounds(10, 10, 340, 20);
                textBox.Text = input;
                textBox.SetBounds(10, 35, 340, 23);
                okButton.Text = okText;
                okButton.DialogResult = DialogResult.OK;
                okButton.SetBounds(194, 72, 75, 27);
                cancelButton.Text = cancelText;
                cancelButton.DialogResult = DialogResult.Cancel;
                cancelButton.SetBounds(275, 72, 75, 27);

                dialog.Controls.AddRange(new Control[] { label, textBox, okButton, cancelButton });
                dialog.AcceptButton = okButton;
                dialog.CancelButton = cancelButton;

                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    input = textBox.Text;
                }
                return result;
            }
        }
    }
}
