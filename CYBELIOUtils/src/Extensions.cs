/*
 * Extension and helper methods for WinForms UI code: they pause and resume a control's repainting,
 * convert object lists to DataTables, read and write DataGridView cells, search and enable control
 * trees, round-trip objects through XML and binary serialization, marshal calls onto a control's
 * UI thread, and compute medians. The XML string methods share one rule: ToXmlString returns the
 * text "False" when serialization fails, and both FromXmlString overloads treat that exact text as
 * "nothing to load." SuspendPaint and ResumePaint must be called in pairs, or the control stops
 * redrawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CYBELIO.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// Window message that turns a window's redraw flag on or off; its wParam is 0 for off and
        /// 1 for on.
        /// </summary>
        static int WM_SETREDRAW = 0x000B;

        #region "Suspend work when writing"
        public static void SuspendPaint(this Control ctrl)
        {
            // Reading Handle creates the native window if it does not exist yet. wParam is zero,
            // so Windows stops redrawing the control until ResumePaint runs.
            Message m = Message.Create(ctrl.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
            var window = NativeWindow.FromHandle(ctrl.Handle);
            window.DefWndProc(ref m);
        }

        public static void ResumePaint(this Control ctrl)
        {
            IntPtr wparam = new IntPtr(1);
            // wParam 1 turns redrawing back on, but changes made while it was off are not drawn
            // until the Invalidate below.
            Message m = Message.Create(ctrl.Handle, WM_SETREDRAW, wparam, IntPtr.Zero);
            var window = NativeWindow.FromHandle(ctrl.Handle);
            window.DefWndProc(ref m);
            ctrl.Invalidate();
        }
        #endregion

        #region "Added later on"

        public static DataTable ToDataTable<T>(this IList<T> data)
        {
            // There is one column per public property of T. Nullable property types are unwrapped
            // (int? becomes int) because DataColumn does not accept Nullable<T>; null values are
            // stored as DBNull instead.
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in properties)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        // Convert IEnumerable list to DataTable
        public static DataTable ToDataTable<T>(this IEnumerable<T> data)
        {
            // Same conversion as the IList overload. This one serves any other sequence, which is
            // enumerated once.
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();

            foreach (PropertyDescriptor prop in properties)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }

            return table;
        }

        public static string[] ColumnToStringArray(this DataTable dataTable, int columnIndex)
        {
            // Field<string> returns null for DBNull cells and throws InvalidCastException if the
            // column holds a non-string type. Rows keep their table order.
            var valueList = dataTable.AsEnumerable()
                   .Select(row => new { nama = row.Field<string>(columnIndex) })
                   .Select(b => b.nama);
            return valueList.ToArray();
        }

        // extends arr to wrap refrence of list
        public static void Add<T>(ref T[] arr, T item)
        {
            // Each call copies the whole array into one a slot longer, so n calls cost O(n²)
            // copying. arr must not be null, because its Length is read first.
            Array.Resize(ref arr, arr.Length + 1);
            arr[arr.Length - 1] = item;
        }

        public static string Get_TextMatrix(ref DataGridView gridView, int row, int cell)
        {
            // Conversions.ToString turns a null cell value into an empty string rather than null.
            return Conversions.ToString(gridView.Rows[row].Cells[cell].Value);
        }

        public static void Set_TextMatrix(ref DataGridView gridView, int row, int cell, string value)
        {
            gridView.Rows[row].Cells[cell].Value = value;
        }

        public static void set_ColHidden(ref DataGridView gridView, int columnIndex, bool IsHidden)
        {
            // The flag is inverted because the grid stores visibility, not hidden state.
            gridView.Columns[columnIndex].Visible = !IsHidden;
        }

        public static void set_ColWidth(ref DataGridView gridView, int columnIndex, int width)
        {
            gridView.Columns[columnIndex].Width = width;
        }

        public static bool get_RowIsVisible(ref DataGridView gridView, int rowIndex)
        {
            return gridView.Rows[rowIndex].Visible;
        }

        public static T FindImmediateParentOfType<T>(this Control control) where T : Control
        {
            // Starts from Parent, so the control itself never matches. The result is the nearest
            // ancestor of type T, or null if none is found before the top of the tree.
            T parentWindow = default(T);
            var parent = control.Parent;
            while (parent != null)
            {
                var typedParent = parent as T;
                if (typedParent != null)
                {
                    parentWindow = typedParent;
                    break;
                }
                parent = parent.Parent;
            }
            return parentWindow;
        }
        public static IEnumerable<T> ControlsOfType<T>(this Control control, bool recursive = true) where T : Control
        {
            List<T> matches = new List<T>();

            if (recursive == false)
            {
                // Only direct children are returned when not recursive.
                matches = control.Controls.OfType<T>().ToList();
            }
            else
            {
                // Direct children are added first; then each child that has its own children is
                // searched in turn, so descendants follow in depth-first order after the top
                // level.
                matches.AddRange(control.Controls.OfType<T>());
                foreach (Control child in control.Controls)
                    if (child.Controls.Count > 0)
                        matches.AddRange(ControlsOfType<T>(child, true));
            }
            return matches.Cast<T>();
        }
        public static void SetEnabled(this Control.ControlCollection Controls, bool Enabled, bool Recursive = true)
        {
            foreach (Control C in Controls)
            {
                if (Enabled == false)
                {
                    var t = C.GetType();
                    // Exact type checks are used, so subclasses of GroupBox, Label or CheckBox
                    // fall to the general branch. GroupBoxes and Labels are left as they are when
                    // disabling, but their children are still visited by the recursion below.
                    if (t == typeof(GroupBox) || t == typeof(Label))
                    {
                    }

                    else if (t == typeof(CheckBox))
                        ((CheckBox)C).AutoCheck = false;
                    else
                        C.Enabled = false;
                }
                else
                {
                    var t = C.GetType();
                    if (t == typeof(CheckBox))
                    {
                        CheckBox c = (CheckBox)C;
                        // Re-enabling restores both AutoCheck and Enabled, so it undoes either way
                        // a CheckBox may have been locked.
                        c.AutoCheck = true;
                        c.Enabled = true;
                        c = null;
                    }
                    else
                        C.Enabled = true;
                }

                if (Recursive)
                {
                    if (C.Controls != null)
                    {
                        if (C.Controls.Count > 0)
                            SetEnabled(C.Controls, Enabled, Recursive);
                    }
                }
            }
        }

        public static bool ToXmlFile(this object obj, string Path)
        {
            try
            {
                // Creates the target folder if needed. Path must include a parent directory, or
                // Parent is null and the error is reported through the message box.
                Directory.CreateDirectory(new DirectoryInfo(Path).Parent.FullName);
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                TextWriter textWriter = new StreamWriter(Path);
                serializer.Serialize(textWriter, obj);
                textWriter.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Failures are shown to the user in a message box rather than rethrown, and the
                // caller only sees false.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
                return false;
            }
        }

        public static string ToXmlString(this object obj)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                StringWriter writer = new StringWriter();
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
                // Yields the text "False". The FromXmlString methods recognise this text as the
                // failure marker.
                return Conversions.ToString(false);
            }
        }

        public static bool FromXmlFile(ref object obj, string Path)
        {
            try
            {
                // obj must already be a non-null instance, because its runtime type selects the
                // serializer. On success it is replaced with the loaded object; on failure it
                // keeps its old value.
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                using (StreamReader reader = new StreamReader(Path))
                {
                    obj = serializer.Deserialize(reader);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                return false;
            }
        }


        public static void FromXmlString(ref object obj, string data)
        {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            // The "False" marker from ToXmlString leaves obj unchanged. Any other text that fails
            // to deserialize throws, because this overload has no catch.
            if (data == "False")
                return;
            using (StringReader reader = new StringReader(data))
            {
                obj = serializer.Deserialize(reader);
            }
        }

        public static T FromXmlString<T>(this string data)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // The "False" marker yields default(T), for example null for a class.
            if (data == "False")
                return default;
            else
            {
                using (var sr = new StringReader(data))
                {
                    object obj = serializer.Deserialize(sr);
                    return Conversions.ToGenericParameter<T>(obj);
                }
            }
        }

        // string contains any values of characters
        public static bool ContainsAny(this string thisString, string[] characters)
        {
            foreach (var character in characters)
                if (!string.IsNullOrEmpty(character))
                    if (thisString.Contains(character))
                        return true;

            return false;
        }
        // string equals any one value
        public static bool EqualsAny(this string thisString, string[] strings)
        {
            foreach (var str in strings)
                if (thisString.Equals(str))
                    return true;

            return false;
        }

        // This function below will return arr of binaries from any class objects.
        public static byte[] Object2ByteArray<T>(this T o)
        {
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            // BinaryFormatter needs the runtime type of o, and every object it references, to be
            // marked Serializable.
            bf.Serialize(ms, o);
            return ms.ToArray();
        }

        public static T ByteArray2Object<T>(this byte[] b)
        {
            MemoryStream ms = new MemoryStream(b);
            BinaryFormatter bf = new BinaryFormatter();
            // A fresh MemoryStream already starts at position 0; deserialization reads from that
            // position.
            ms.Position = 0;
            return Conversions.ToGenericParameter<T>(bf.Deserialize(ms));
        }

        #endregion
        public static void InvokeIfRequired(this ISynchronizeInvoke obj, MethodInvoker action)
        {
            // A null target or action makes the call a silent no-op.
            if (obj == null)
                return;
            if (action == null)
                return;
            try
            {
                if (obj.InvokeRequired)
                {
                    var args = new object[0];
                    // Invoke blocks until the UI thread has run the action.
                    obj.Invoke(action, args);
                }
                else
                {
                    action();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A simple delegate to synchronously invoke the action on a control's UI thread.
        /// </summary>
        /// <param name="Control">The <see cref="System.Windows.Forms.Control"/> that works as the target for the action.</param>
        /// <param name="Method">The method to perform on the UI thread of a control.</param>
        /// <param name="Parameters">Parameters to pass to the action.</param>
        public static void InvokeIfRequired(this Control Control, Delegate Method, params object[] Parameters)
        {
            // Sanitize method invocation
            if (Parameters == null || Parameters.Length == 0)
                Parameters = null;

            // Check to see if the control requires invoking, and act accordingly
            if (Control.InvokeRequired)
                Control.Invoke(Method, Parameters);
            else
            {

                // Runs on the current thread when no marshalling is needed; DynamicInvoke wraps
                // exceptions thrown by the method in TargetInvocationException.
                Method.DynamicInvoke(Parameters);
            }
        }

        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // Evaluation is lazy. The first element seen for each key is yielded and later ones
            // with an equal key are dropped, using the key type's default equality.
            HashSet<TKey> hashSet = new HashSet<TKey>();
            foreach (TSource type in source)
            {
                TKey tKey = keySelector(type);
                if (hashSet.Add(tKey))
                    yield return type;
            }
        }

        public static double Median(this IEnumerable<double> values)
        {
            if (values.Count() == 0)
                throw new InvalidOperationException("Cannot compute median for an empty set.");
            var orderedValues = from number in values
                                orderby number
                                select number;

            double median;
            // Middle is the upper-middle index: for 4 values, 4/2 = 2; for 3 values, Int(1.5) = 1.
            int Middle = Conversions.ToInteger(Conversion.Int(orderedValues.Count() / 2d));
            if (orderedValues.Count() % 2 == 0)
                median = (orderedValues.ElementAtOrDefault(Middle) + orderedValues.ElementAtOrDefault(Middle - 1)) / 2d;
            else
            {
                median = orderedValues.ElementAtOrDefault(Middle);
            }

            return median;
        }

        public static double Median<T>(this IEnumerable<T> values, Func<T, double> selector)
        {
            // Projects each element to a double and takes the median of those values, so an empty
            // input throws here too.
            return Median(from element in values
                          select selector(element));
        }
    }
}
