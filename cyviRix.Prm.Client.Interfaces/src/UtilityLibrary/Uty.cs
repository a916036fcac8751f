using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// Helpers shared by the client's controls: string and date checks, name and number formatting,
    /// control tree walks and the few window messages the controls send.
    /// </summary>
    public static class Uty
    {
        public const int WM_SETFOCUS = 0x0007;
        public const int WM_KILLFOCUS = 0x0008;
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_KEYUP = 0x0101;

        public const DynamicQualifier.ComparisonType IsEqualTo = DynamicQualifier.ComparisonType.Equal;

        /// <summary>
        /// Key state bits of a drag and drop event.
        /// </summary>
        [Flags]
        public enum KeyState
        {
            Shift = 4,
            Control = 8,
            Alt = 32
        }

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int index);

        [DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        private static extern IntPtr NativeGetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        private static extern int NativeReleaseDC(IntPtr hWnd, IntPtr hDC);

        // Without user32 (Mono on X11) the window's Graphics stands for its device context until ReleaseDC.
        private static readonly System.Collections.Generic.Dictionary<IntPtr, System.Drawing.Graphics> windowGraphics = new System.Collections.Generic.Dictionary<IntPtr, System.Drawing.Graphics>();

        public static IntPtr GetWindowDC(IntPtr hWnd)
        {
            try { return NativeGetWindowDC(hWnd); }
            catch (EntryPointNotFoundException) { }
            catch (DllNotFoundException) { }
            System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(hWnd);
            IntPtr hDC = g.GetHdc();
            lock (windowGraphics) windowGraphics[hDC] = g;
            return hDC;
        }

        public static int ReleaseDC(IntPtr hWnd, IntPtr hDC)
        {
            System.Drawing.Graphics g;
            lock (windowGraphics)
                if (windowGraphics.TryGetValue(hDC, out g)) windowGraphics.Remove(hDC);
            if (g == null) return NativeReleaseDC(hWnd, hDC);
            g.ReleaseHdc(hDC);
            g.Dispose();
            return 1;
        }

        /// <summary>The nearest parent of the control that is a T; null when none is.</summary>
        public static T GetParentControl<T>(Control control) where T : Control
        {
            return GetParentControlInterface<T>(control);
        }

        /// <summary>A T among the children of the control's parents (nearest parent first): e.g. the editor beside the control's host; null when none.</summary>
        public static T GetSubclassOfParent<T>(Control control) where T : Control
        {
            for (Control parent = control?.Parent; parent != null; parent = parent.Parent)
            {
                T found = parent.Controls.OfType<T>().FirstOrDefault();
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The first descendant of the control that is a T (depth first); null when none is.</summary>
        public static T GetChildControl<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? GetChildControl<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The nearest parent of the control (walking Parent upwards) that implements T; null when none does.</summary>
        public static T GetParentControlInterface<T>(Control control) where T : class
        {
            for (Control parent = control?.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is T found)
                    return found;
            }
            return null;
        }

        public static bool IsStringEmpty(this string s)
        {
            return s == null || s.Trim().Length == 0;
        }

        public static bool IsKeyDown(int keyState, KeyState key)
        {
            return (keyState & (int)key) == (int)key;
        }

        public static int Max(int a, int b)
        {
            return a > b ? a : b;
        }

        public static int Min(int a, int b)
        {
            return a < b ? a : b;
        }

        public static bool IsEven(int n)
        {
            return n % 2 == 0;
        }

        public static bool IsNumber(string s)
        {
            long n;
            return !IsStringEmpty(s) && long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out n);
        }

        public static bool IsDecimal(string s)
        {
            decimal d;
            return !IsStringEmpty(s) && decimal.TryParse(s.Trim(), NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out d);
        }

        public static bool IsValidDate(string s)
        {
            return IsValidDate(s, false);
        }

        /// <summary>
        /// strict: the text must be a whole date (month, day and a year of four digits after formatting),
        /// not only something DateTime can read.
        /// </summary>
        public static bool IsValidDate(string s, bool strict)
        {
            if (IsStringEmpty(s)) return false;
            DateTime d;
            if (!DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return false;
            if (d.Year < 1753) return false;
            return !strict || Regex.IsMatch(s.Trim(), @"^\d{1,2}[/\-.]\d{1,2}[/\-.]\d{4}$");
        }

        /// <summary>
        /// Reads typed dates like 1/2/03, 010203 or 01022003 and returns them as a short date; text that
        /// is no date comes back as it is.
        /// </summary>
        public static string FormatAsDate(string s)
        {
            if (IsStringEmpty(s)) return s;
            string t = s.Trim();
            if (Regex.IsMatch(t, @"^\d{6}$|^\d{8}$"))
                t = t.Substring(0, 2) + "/" + t.Substring(2, 2) + "/" + t.Substring(4);
            DateTime d;
            if (!DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return s;
            return d.ToString("d", CultureInfo.CurrentCulture);
        }

        public static int CompareDates(DateTime? x, DateTime? y)
        {
            if (x == y) return 0;
            if (x == null) return 1;
            if (y == null) return -1;
            return x.Value.CompareTo(y.Value);
        }

        /// <summary>
        /// Compares the date property propertyName of two objects. A missing date sorts after every date,
        /// or before them when nullsFirst is true.
        /// </summary>
        public static int CompareDates(object x, object y, string propertyName, bool nullsFirst)
        {
            DateTime? dx = DateProperty(x, propertyName);
            DateTime? dy = DateProperty(y, propertyName);
            if (dx == null && dy == null) return 0;
            if (dx == null) return nullsFirst ? -1 : 1;
            if (dy == null) return nullsFirst ? 1 : -1;
            return dx.Value.CompareTo(dy.Value);
        }

        private static DateTime? DateProperty(object o, string propertyName)
        {
            if (o == null) return null;
            PropertyInfo pi = o.GetType().GetProperty(propertyName);
            object v = pi == null ? null : pi.GetValue(o, null);
            if (v == null || v == DBNull.Value) return null;
            if (v is DateTime) return (DateTime)v;
            DateTime d;
            return DateTime.TryParse(v.ToString(), out d) ? d : (DateTime?)null;
        }

        public static bool IsValidZip(string s)
        {
            return !IsStringEmpty(s) && Regex.IsMatch(s.Trim(), @"^\d{5}(-?\d{4})?$");
        }

        public static string FormatAsSSN(string s)
        {
            string digits = Digits(s);
            if (digits.Length != 9) return s;
            return digits.Substring(0, 3) + "-" + digits.Substring(3, 2) + "-" + digits.Substring(5);
        }

        public static string FormatAsPhone(string s)
        {
            string digits = Digits(s);
            if (digits.Length == 7) return digits.Substring(0, 3) + "-" + digits.Substring(3);
            if (digits.Length == 10) return "(" + digits.Substring(0, 3) + ") " + digits.Substring(3, 3) + "-" + digits.Substring(6);
            return s;
        }

        private static string Digits(string s)
        {
            return s == null ? string.Empty : new string(s.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Fits text to mask: 9 a digit, A a letter, a a letter or digit, ? any character; '-' and ' '
        /// are written as they stand. False when the text does not fit.
        /// </summary>
        public static bool FormatMask(string mask, string text, out string result)
        {
            result = text;
            if (IsStringEmpty(mask) || text == null) return true;
            var sb = new StringBuilder();
            int i = 0;
            foreach (char m in mask)
            {
                if (m == '-' || m == ' ')
                {
                    if (i < text.Length && text[i] == m) i++;
                    sb.Append(m);
                    continue;
                }
                if (i >= text.Length) return false;
                char c = text[i++];
                bool ok = m == '9' ? char.IsDigit(c) : m == 'A' ? char.IsLetter(c) : m == 'a' ? char.IsLetterOrDigit(c) : m == '?' || m == c;
                if (!ok) return false;
                sb.Append(c);
            }
            if (i < text.Length) return false;
            result = sb.ToString();
            return true;
        }

        /// <summary>
        /// First letter upper case, the rest lower case, for each word.
        /// </summary>
        public static string AutoCaps(string s)
        {
            if (IsStringEmpty(s)) return s;
            return Regex.Replace(s.Trim().ToLower(CultureInfo.CurrentCulture), @"(^|[\s\-])(\p{Ll})", m => m.Groups[1].Value + m.Groups[2].Value.ToUpper(CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// AutoCaps, and the letter after Mc or an apostrophe upper case too (McDonald, O'Brien).
        /// </summary>
        public static string AutoCapsLastname(string s)
        {
            if (IsStringEmpty(s)) return s;
            string r = AutoCaps(s);
            r = Regex.Replace(r, @"\b(Mc)(\p{Ll})", m => m.Groups[1].Value + m.Groups[2].Value.ToUpper(CultureInfo.CurrentCulture));
            return Regex.Replace(r, @"'(\p{Ll})", m => "'" + m.Groups[1].Value.ToUpper(CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Splits "Last, First Middle..." (or "First Last" without a comma): firstAndMiddle is all after
        /// the comma, firstName its first word and remainder the words after it.
        /// </summary>
        public static void SplitName(string name, out string lastName, out string firstName, out string firstAndMiddle, out string remainder)
        {
            lastName = firstName = firstAndMiddle = remainder = string.Empty;
            if (IsStringEmpty(name)) return;
            string n = name.Trim();
            int comma = n.IndexOf(',');
            if (comma >= 0)
            {
                lastName = n.Substring(0, comma).Trim();
                firstAndMiddle = n.Substring(comma + 1).Trim();
            }
            else
            {
                string[] words = n.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 1)
                {
                    lastName = words[0];
                    return;
                }
                lastName = words[words.Length - 1];
                firstAndMiddle = string.Join(" ", words, 0, words.Length - 1);
            }
            int space = firstAndMiddle.IndexOf(' ');
            firstName = space < 0 ? firstAndMiddle : firstAndMiddle.Substring(0, space);
            remainder = space < 0 ? string.Empty : firstAndMiddle.Substring(space + 1).Trim();
        }

        /// <summary>
        /// "Last, First Middle Suffix", leaving out the parts that are empty.
        /// </summary>
        public static string CombineName(string firstName, string lastName, string middleName, string suffix)
        {
            string rest = string.Join(" ", new[] { firstName, middleName, suffix }.Where(p => !IsStringEmpty(p)).Select(p => p.Trim()));
            if (IsStringEmpty(lastName)) return rest;
            return IsStringEmpty(rest) ? lastName.Trim() : lastName.Trim() + ", " + rest;
        }

        public static bool StringBeginsWith(string s, string[] prefixes)
        {
            if (s == null || prefixes == null) return false;
            return prefixes.Any(p => p != null && s.StartsWith(p, StringComparison.OrdinalIgnoreCase));
        }

        public static string ValidFilename(string s)
        {
            if (s == null) return null;
            foreach (char c in Path.GetInvalidFileNameChars())
                s = s.Replace(c.ToString(), string.Empty);
            return s;
        }

        public static object[] ConvertToObjectArray(IEnumerable items)
        {
            return items == null ? new object[0] : items.Cast<object>().ToArray();
        }

        /// <summary>
        /// Lists nested arrays and lists element by element, one level deep.
        /// </summary>
        public static object[] FlattenArray(object[] args)
        {
            var list = new List<object>();
            if (args == null) return list.ToArray();
            foreach (object o in args)
            {
                if (o is IEnumerable && !(o is string))
                    list.AddRange(((IEnumerable)o).Cast<object>());
                else
                    list.Add(o);
            }
            return list.ToArray();
        }

        public static string ObjectsToString(object[] objects)
        {
            if (objects == null) return "(null)";
            return string.Join(", ", objects.Select(o => o == null ? "null" : o.ToString()));
        }

        public static string UidsToString(IEnumerable<Guid> uids)
        {
            if (uids == null) return "(all)";
            return string.Join(", ", uids.Select(u => u.ToString()));
        }

        public static T ConvertType<T>(this string value)
        {
            return (T)ConvertType(value, typeof(T));
        }

        public static object ConvertType(string value, Type type)
        {
            if (type == typeof(string)) return value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (IsStringEmpty(value)) return t == type && t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsEnum) return Enum.Parse(t, value, true);
            if (t == typeof(Guid)) return new Guid(value);
            TypeConverter converter = TypeDescriptor.GetConverter(t);
            if (converter.CanConvertFrom(typeof(string))) return converter.ConvertFromInvariantString(value);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Row height of a grid row for a font of the given height.
        /// </summary>
        public static int CalulateSpreadRowHeight(int fontHeight)
        {
            return fontHeight + 6;
        }

        /// <summary>
        /// The nearest parent of control that is a T, or null.
        /// </summary>
        public static T GetParentControlInstance<T>(Control control) where T : class
        {
            for (Control p = control == null ? null : control.Parent; p != null; p = p.Parent)
            {
                T t = p as T;
                if (t != null) return t;
            }
            return null;
        }

        /// <summary>
        /// The first child of control (depth first) that is a T, or null; recursive searches below the
        /// direct children too.
        /// </summary>
        public static T GetChildControlInstance<T>(Control control, bool recursive) where T : class
        {
            if (control == null) return null;
            foreach (Control c in control.Controls)
            {
                T t = c as T;
                if (t != null) return t;
            }
            if (!recursive) return null;
            foreach (Control c in control.Controls)
            {
                T t = GetChildControlInstance<T>(c, true);
                if (t != null) return t;
            }
            return null;
        }

        public static Screen GetScreen(Point point)
        {
            return Screen.AllScreens.FirstOrDefault(s => s.Bounds.Contains(point)) ?? Screen.FromPoint(point);
        }

        /// <summary>
        /// Moves form onto the working area of its screen when it lies partly outside; resize shrinks it
        /// to fit first.
        /// </summary>
        public static void VerifyWindowIsVisible(Form form, bool resize)
        {
            Rectangle area = Screen.FromControl(form).WorkingArea;
            Rectangle b = form.Bounds;
            if (resize)
            {
                b.Width = Math.Min(b.Width, area.Width);
                b.Height = Math.Min(b.Height, area.Height);
            }
            b.X = Math.Max(area.Left, Math.Min(b.X, area.Right - b.Width));
            b.Y = Math.Max(area.Top, Math.Min(b.Y, area.Bottom - b.Height));
            if (b != form.Bounds) form.Bounds = b;
        }

        public static bool HasVerticalScrollbar(ListView listView)
        {
            if (listView.Items.Count == 0) return false;
            Rectangle last = listView.GetItemRect(listView.Items.Count - 1);
            return listView.TopItem != null && listView.TopItem.Index > 0 || last.Bottom > listView.ClientSize.Height;
        }

        /// <summary>
        /// Scrolls listView one item up or down.
        /// </summary>
        public static void ScrollControl(ListView listView, bool up)
        {
            ListViewItem top = listView.TopItem;
            if (top == null) return;
            int index = up ? top.Index - 1 : top.Index + 1;
            if (index >= 0 && index < listView.Items.Count)
                listView.EnsureVisible(index);
        }

        /// <summary>
        /// A copy of image no larger than 120 pixels on its long side.
        /// </summary>
        public static Image CreateThumbnail(Image image)
        {
            const int size = 120;
            double scale = Math.Min(1.0, (double)size / Math.Max(image.Width, image.Height));
            var thumb = new Bitmap(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            using (Graphics g = Graphics.FromImage(thumb))
                g.DrawImage(image, 0, 0, thumb.Width, thumb.Height);
            return thumb;
        }

        public static byte[] ImageToJpgBytes(Image image, bool dispose)
        {
            if (image == null) return null;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Jpeg);
                if (dispose) image.Dispose();
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Drops the handlers control left on SystemEvents' static events, which would otherwise keep a
        /// disposed control alive.
        /// </summary>
        public static void UnsubscribeStaticWindowsEvents(object control)
        {
            foreach (EventInfo ev in typeof(SystemEvents).GetEvents(BindingFlags.Public | BindingFlags.Static))
            {
                FieldInfo keyField = typeof(SystemEvents).GetField("On" + ev.Name + "Event", BindingFlags.NonPublic | BindingFlags.Static);
                FieldInfo handlersField = typeof(SystemEvents).GetField("_handlers", BindingFlags.NonPublic | BindingFlags.Static);
                if (keyField == null || handlersField == null) continue;
                var handlers = handlersField.GetValue(null) as IDictionary;
                var infos = handlers == null ? null : handlers[keyField.GetValue(null)] as IList;
                if (infos == null) continue;
                foreach (object info in infos.Cast<object>().ToList())
                {
                    FieldInfo delegateField = info.GetType().GetField("_delegate", BindingFlags.NonPublic | BindingFlags.Instance);
                    var d = delegateField == null ? null : delegateField.GetValue(info) as Delegate;
                    if (d != null && ReferenceEquals(d.Target, control))
                        ev.RemoveEventHandler(null, d);
                }
            }
        }
    }
}
