/*
 * Adds a drop-down completion list to a text box. As the user types, the token at the end of the
 * text is matched by a case-insensitive prefix against a set of items, and the matches are shown
 * in a list box placed just below the caret. SetCompletionListFromList supplies the items and the
 * delimiter characters. OnLoad then fills in defaults, creates the list box as a sibling in the
 * parent's controls, and wires keyboard handlers on both the inner TextBox and the list. Every
 * text change recomputes the token and refills, shows or hides the list. Tab, Return, Space, a
 * click or a double-click replaces the token with the selected item's DisplayText. The handlers
 * that touch the list box expect OnLoad to have created it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System.ComponentModel;


namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Shown in the designer. MaxRowsVisible is raised to the default at load when it is below
    /// MinRowsVisible, so the list is always sized for at least four row heights.
    /// </summary>
    [DesignTimeVisible(true)]
    public class PrmCompletionTextBox : PrmTextBox
    {
        /// <summary>
        /// Used when MaxRowsVisible is below MinRowsVisible at load; the list is then sized for six
        /// row heights (MaxRowsVisible + 1).
        /// </summary>
        public const int MaxRowsVisibleDefault = 5;
        public const int MinRowsVisible = 3;

        /// <summary>
        /// Win32 caret position in the client coordinates of the window that owns the caret;
        /// SetListboxBounds uses it to place the list under the typing point.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetCaretPos")]
        private static extern int GetCaretPos(out Point p);

        /// <summary>
        /// Created in OnLoad, not in the constructor, so it is null until then.
        /// </summary>
        private PrmToolTipListBox completionListbox;
        private IContainer components;
        public List<PrmToolTipListBoxItem> CompletionList { get; set; }
        /// <summary>
        /// The ending characters end a token and are left out of it; the starting characters are
        /// kept as the token's first character (see GetCurrentCompletionString). A null value
        /// becomes an empty string at load.
        /// </summary>
        public string CompletionStringEndingCharacters { get; set; }
        public string CompletionStringStartingCharacters { get; set; }
        public int MaxRowsVisible { get; set; }

        public PrmCompletionTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keyed by DisplayText and filled only by SetCompletionListFromList, so items added to
        /// CompletionList directly are never offered.
        /// </summary>
        private Dictionary<string, PrmToolTipListBoxItem> CompletionListDictionary { get; set; }

        /// <summary>
        /// Turns the token, which is collected backwards, back into reading order; s must not be
        /// null.
        /// </summary>
        public static string ReverseString(string s)
        {
            char[] arr = s.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }

        /// <summary>
        /// Items are grouped by DisplayText and the first of each group is kept, so two "[Price]"
        /// entries leave one and the dictionary Add below never meets an existing key. A null list
        /// gives an empty set. DisplayText becomes a dictionary key, so it must not be null.
        /// </summary>
        public void SetCompletionListFromList(List<PrmToolTipListBoxItem> completionList, string startingCharacters = "[", string endingCharacters = "]")
        {
            CompletionList = completionList != null
                                 ? (from p in completionList
                                    group p by p.DisplayText
                                        into g
                                        select g.First()).ToList()
                                 : new List<PrmToolTipListBoxItem>();


            CompletionListDictionary = new Dictionary<string, PrmToolTipListBoxItem>();
            foreach (var p in CompletionList)
            {
                CompletionListDictionary.Add(p.DisplayText, p);
            }

            CompletionStringStartingCharacters = startingCharacters;
            CompletionStringEndingCharacters = endingCharacters;
        }

        /// <summary>
        /// Replaces null properties with empty values so that later string and list calls need no
        /// null checks. The list box is created here because it is added to Parent.Controls, which
        /// needs Parent to be set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (MaxRowsVisible < MinRowsVisible)
            {
                MaxRowsVisible = MaxRowsVisibleDefault;
            }
            if (CompletionStringStartingCharacters == null)
            {
                CompletionStringStartingCharacters = "";
            }

            if (CompletionStringEndingCharacters == null)
            {
                CompletionStringEndingCharacters = "";
            }
            if (CompletionList == null)
            {
                CompletionList = new List<PrmToolTipListBoxItem>();
            }
            if (CompletionListDictionary == null)
            {
                CompletionListDictionary = new Dictionary<string, PrmToolTipListBoxItem>();
            }
            AutoTrimText = false;
            DisableAutoComplete();
            CreateCompletionListBox();
            TextBox.KeyDown += Any_KeyDown;
            TextBox.PreviewKeyDown += Any_PreviewKeyDown;
        }

        /// <summary>
        /// Arrow keys move the selection only while the list is shown, and the selection wraps at
        /// both ends. e.Handled keeps the key from reaching the text box. With 3 items, Down at
        /// index 2 or with nothing selected goes to 0, and Up at index 0 goes to 2. The handler is
        /// subscribed on the control, the inner TextBox and the list box.
        /// </summary>
        protected void Any_KeyDown(object sender, KeyEventArgs e)
        {
            int currentIndex = 0;
            int itemCount = completionListbox.Items.Count;
            if (completionListbox.Visible)
            {

                if (e.KeyCode == Keys.Down)
                {
                    if (completionListbox.SelectedIndex == -1 || itemCount == completionListbox.SelectedIndex + 1)
                    {
                        currentIndex = 0;
                    }
                    else
                    {
                        currentIndex = completionListbox.SelectedIndex + 1;
                    }

                    completionListbox.SelectedIndex = currentIndex;
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (completionListbox.SelectedIndex == 0)
                    {
                        currentIndex = completionListbox.Items.Count - 1;
                    }
                    else
                    {
                        currentIndex = completionListbox.SelectedIndex - 1;
                    }

                    completionListbox.SelectedIndex = currentIndex;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Raised on the list box only. Because &amp;&amp; binds tighter than ||, Return and Space
        /// insert the selection even when the list is hidden, while Tab needs the list to be
        /// visible.
        /// </summary>
        protected void CompletionTextBox_OnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return ||
                e.KeyCode == Keys.Space ||
                e.KeyCode == Keys.Tab && completionListbox.Visible)
            {
                string selected = GetSelectedText();
                InsertSelectedText(selected);
                completionListbox.Hide();
            }
        }

        /// <summary>
        /// Escape hides the list and swallows the key; Space and Tab insert the selected item while
        /// the list is shown.
        /// </summary>
        protected override void OnTextBoxKeyPress(KeyPressEventArgs e)
        {
            base.OnTextBoxKeyPress(e);
            // Return is consumed so it adds no character; the later Return test below is therefore
            // never reached. '(' is consumed only when it moves the focus to the shown list.
            if (e.KeyChar == '\r' || e.KeyChar == '(')
            {
                if (completionListbox.Visible)
                {
                    completionListbox.Focus();
                }
                e.Handled = e.KeyChar == '\r' || completionListbox.Visible;
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                completionListbox.Visible = false;
                e.Handled = true;
            }
            else if (e.KeyChar == '\r' || e.KeyChar == ' ' || e.KeyChar == '\t')
            {
                if (completionListbox.Visible)
                {
                    string selected = GetSelectedText();
                    InsertSelectedText(selected);
                    completionListbox.Hide();
                }
            }
        }

        /// <summary>
        /// Runs on every text change. It moves the list under the caret and filters by the token at
        /// the end of Text. When anything matches, it refills the list, preselects the first item
        /// so that Tab or Return has something to insert, and shows the list; otherwise it hides
        /// the list. Example: with the text "a [pr", both "[Price]" and "[Profit]" are shown and
        /// "[Price]" is selected.
        /// </summary>
        protected void TextBox_TextBoxChanged(object sender, EventArgs e)
        {
            SetListboxBounds();

            List<PrmToolTipListBoxItem> completionValues = GetFilteredCompletionValues(GetCurrentCompletionString(Text));
            if (completionValues != null && completionValues.Any())
            {
                completionListbox.Items.Clear();
                completionListbox.Items.AddRange(completionValues.ToArray());
                completionListbox.SelectedIndex = 0;
                // Must come after AddRange, because it measures item 0.
                SetCompletionTextBoxHeight();
                completionListbox.Show();
                completionListbox.BringToFront();
            }
            else
            {
                completionListbox.Hide();
            }
        }

        /// <summary>
        /// The list is a sibling of this control in Parent.Controls, so its coordinates are the
        /// parent's; this is why SetListboxBounds adds Left and Top.
        /// </summary>
        private void CreateCompletionListBox()
        {
            completionListbox = new PrmToolTipListBox();
            completionListbox.Parent = Parent;
            completionListbox.Hide();
            completionListbox.KeyUp += CompletionTextBox_OnKeyUp;
            completionListbox.PreviewKeyDown += Any_PreviewKeyDown;
            completionListbox.KeyDown += Any_KeyDown;
            completionListbox.MouseDoubleClick += MouseDoubleClick_Callback;
            completionListbox.MouseClick += MouseClick_Callback;
            completionListbox.Visible = false;
            Parent.Controls.Add(completionListbox);
        }

        /// <summary>
        /// Tab and Return are handled at preview time while the list is shown. Setting IsInputKey
        /// to true makes WinForms deliver Tab as an input key instead of moving the focus to the
        /// next control.
        /// </summary>
        private void Any_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys keys = e.KeyCode;
            if (keys == Keys.Tab || keys == Keys.Return)
            {
                if (completionListbox.Visible)
                {
                    string selected = GetSelectedText();
                    InsertSelectedText(selected);
                    completionListbox.Hide();
                    e.IsInputKey = true;
                }
            }
        }

        private void MouseDoubleClick_Callback(object sender, EventArgs e)
        {
            SetSelectedText();
        }

        private void MouseClick_Callback(object sender, EventArgs e)
        {
            SetSelectedText();
        }

        /// <summary>
        /// A click inserts text only when an item is actually selected, so a click that leaves no
        /// selection does nothing.
        /// </summary>
        private void SetSelectedText()
        {
            if (completionListbox.Visible)
            {
                string selected = GetSelectedText();
                if (!string.IsNullOrEmpty(selected))
                {
                    InsertSelectedText(selected);
                    completionListbox.Hide();
                }
            }
        }

        /// <summary>
        /// Walks back from the end of s and stops at the first delimiter; the checks run in order.
        /// An ending character stops and is left out. A starting character is kept and then stops.
        /// Punctuation, white space and symbols stop and are left out. Since '[' is also
        /// punctuation, the starting check must come first for it to be kept. Example with "[" and
        /// "]": "sum [Pri" gives "[Pri", and "sum [Price]" gives "" because ']' ends at once.
        /// </summary>
        private string GetCurrentCompletionString(string s)
        {
            string retVal = "";
            foreach (char c in s.Reverse())
            {
                if (CompletionStringEndingCharacters.Contains(c))
                {
                    return ReverseString(retVal);
                }

                if (CompletionStringStartingCharacters.Contains(c))
                {
                    retVal += c;
                    return ReverseString(retVal);
                }

                if (char.IsPunctuation(c))
                {
                    return ReverseString(retVal);
                }

                if (char.IsWhiteSpace(c))
                {
                    return ReverseString(retVal);
                }

                if (char.IsSymbol(c))
                {
                    return ReverseString(retVal);
                }

                retVal += c;
            }

            return ReverseString(retVal);
        }

        /// <summary>
        /// An empty filter returns no items. Keys are matched by prefix, ignoring case under the
        /// invariant culture. The final order comes from the ordinal re-sort by DisplayText.
        /// Example: the filter "[pr" matches "[Price]" and "[profit]", and ordinal order puts 'P'
        /// before 'p'.
        /// </summary>
        private List<PrmToolTipListBoxItem> GetFilteredCompletionValues(string filter)
        {
            List<PrmToolTipListBoxItem> retVal = new List<PrmToolTipListBoxItem>();
            if (string.IsNullOrEmpty(filter))
            {
                return retVal;
            }
            List<string> keys = new List<string>(CompletionListDictionary.Keys);

            retVal.AddRange((from s in (from key in keys where key.StartsWith(filter, true, CultureInfo.InvariantCulture) select key).OrderBy(s => s) select CompletionListDictionary[s]));

            retVal.Sort((x, y) => String.Compare(x.DisplayText, y.DisplayText, StringComparison.Ordinal));

            return retVal;
        }

        /// <summary>
        /// Returns the item's DisplayText when its ToString is a dictionary key and that text is
        /// not empty, and otherwise the ToString itself. No selection gives an empty string.
        /// </summary>
        private string GetSelectedText()
        {
            if (completionListbox.SelectedItem == null)
            {
                return string.Empty;
            }

            string key = completionListbox.SelectedItem.ToString();
            if(CompletionListDictionary.ContainsKey(key))
            {
                string retVal = CompletionListDictionary[key].DisplayText;
                if (!string.IsNullOrEmpty(retVal))
                {
                    return retVal;
                }
                return key;
            }
            return key;
        }

        /// <summary>
        /// Cuts Text at the last occurrence of the trailing token and appends the selection.
        /// Example: in "sum [Pri" the token "[Pri" is found at 4, so Text becomes "sum " +
        /// "[Price]".
        /// </summary>
        private void InsertSelectedText(string selected)
        {
            string curCompletionString = GetCurrentCompletionString(Text);
            int lastPos = Text.LastIndexOf(curCompletionString, StringComparison.Ordinal);
            string preRet = Text.Remove(lastPos);

            Text = preRet + selected;
            completionListbox.Hide();
            SelectRange(Text.Length, 0);
        }

        /// <summary>
        /// Sizes the list in multiples of the first item's height: MaxRowsVisible + 1 rows when
        /// MaxRowsVisible is above MinRowsVisible, and 4 rows otherwise. Example: an item height of
        /// 15 with MaxRowsVisible 5 gives 90, and with MaxRowsVisible 3 gives 60.
        /// </summary>
        private void SetCompletionTextBoxHeight()
        {
            int height = completionListbox.GetItemRectangle(0).Height;
            var completionTextBoxHeight = height * 4;
            if (MaxRowsVisible > MinRowsVisible)
            {
                completionTextBoxHeight = height * (MaxRowsVisible + 1);
            }
            completionListbox.Height = completionTextBoxHeight;
        }

        /// <summary>
        /// Places the list at the caret offset by this control's Left and Top, 15 pixels lower. The
        /// height of 50 is replaced by SetCompletionTextBoxHeight whenever items are shown.
        /// </summary>
        private void SetListboxBounds()
        {
            Point point;
            GetCaretPos(out point);
            completionListbox.SetBounds((point.X + Left), (point.Y + Top + 15), 150, 50);
        }

        /// <summary>
        /// The designer container is disposed only when disposing is true, that is, on an explicit
        /// Dispose call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Run from the constructor; it subscribes Any_KeyDown and TextBox_TextBoxChanged, which
        /// expect the list box that OnLoad creates.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            Multiline = false;
            Name = "PrmCompletionTextBox";
            KeyDown += Any_KeyDown;
            TextBoxChanged += TextBox_TextBoxChanged;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
