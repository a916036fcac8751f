/*
 * A single-line text box that offers completions for the shorthand word before the caret. It uses
 * PrmMacroCompletion for filtering, and on load it creates a PrmToolTipListBox as a sibling in its
 * parent. Each text change moves the list under the caret, found through Win32 GetCaretPos, then
 * refilters and shows or hides the list. Enter, Tab and Insert, Space or Enter key-up, and mouse
 * picks in the list replace the shorthand with the macro service's value for the chosen entry,
 * with the caret after it. Escape removes the shorthand and closes the list. Losing focus starts a
 * 100 ms timer that does the same removal if the list is still open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    [DesignTimeVisible(true)]
    public class PrmMacroCompletionTextBox : PrmTextBox
    {
        [DllImport("user32", EntryPoint = "GetCaretPos")]
        private static extern int GetCaretPos(out Point p);
        
        /// <summary>
        /// Read once in the constructor, while it still holds 0, so PrmMacroCompletion.Load turns
        /// the list's limit into 8. Later assignments here are not passed on.
        /// </summary>
        public int MaxRowsVisible { get; set; }
        private readonly PrmMacroCompletion prmMacroCompletion;
        /// <summary>
        /// Set while the leave timer is pending, so LostFocus and Leave firing together start it
        /// only once. It is cleared in LeaveTimer_Tick.
        /// </summary>
        private bool _leaveActive;
        private Timer leaveTimer;
        private IContainer components;
        
        public PrmMacroCompletionTextBox()
        {
            InitializeComponent();
            prmMacroCompletion = new PrmMacroCompletion
            {
                MaxRowsVisible = MaxRowsVisible,
                TreatEnterAsNavigationKey = true
            };
        }

        public void SetCompletionListFromList(System.Collections.Generic.List<PrmToolTipListBoxItem> completionList, string 
            startingCharacter = ".")
        {
            // Must be called before a selection is inserted, because InsertSelectedText relies on
            // both the entries and the macro service.
            prmMacroCompletion.SetCompletionListFromList(completionList, startingCharacter);
        }
        
        public void SetMacroService(IPrmMacroService macroService)
        {
            prmMacroCompletion.MacroService = macroService;
        }

        /// <summary>
        /// Process the dialog key.
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns>true if the key was processed.</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // With the list hidden, Escape is swallowed and nothing changes.
                if (!prmMacroCompletion.CompletionListVisible)
                    return true;

                // Assigning Text moves the caret, so its index is saved first and put back
                // afterwards.
                int position = SelectionStart;
                Text = RemoveSelection(Text, SelectionStart);
                prmMacroCompletion.CompletionListVisible = false;
                SelectionStart = position;
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Handle when a key is typed in the textbox
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextBoxKeyPress(KeyPressEventArgs e)
        {
            // Checked before the selection branch. With Enter treated as navigation, an Enter
            // press here only moves focus to a visible list and is swallowed; '(' is swallowed
            // only when it moves focus to the visible list.
            if (prmMacroCompletion.IsNavigationKey(e.KeyChar))
            {
                if (prmMacroCompletion.CompletionListVisible)
                    prmMacroCompletion.Focus();
                e.Handled = e.KeyChar == '\r' || prmMacroCompletion.CompletionListVisible;
            }
            else if (e.KeyChar == 27)
            {
                // 27 is the Escape character; it closes the list and keeps the key out of the
                // text.
                prmMacroCompletion.CompletionListVisible = false;
                e.Handled = true;
            }
            else if (e.KeyChar == 32 && prmMacroCompletion.CompletionListVisible)
            {
                // Space is swallowed while the list is open, so it does not end up in the text.
                e.Handled = true;
            }
            else if (prmMacroCompletion.IsSelectionKey(e.KeyChar) && prmMacroCompletion.CompletionListVisible)
            {
                // Reached for Enter only when TreatEnterAsNavigationKey is false; otherwise the
                // navigation branch above takes it.
                string selected = prmMacroCompletion.GetSelectedText();
                InsertSelectedText(selected);
                prmMacroCompletion.HideCompletionListbox();
                e.Handled = true;
            }
            else
            {
                base.OnTextBoxKeyPress(e);
            }
        }
        
        private void CompletionTextBox_OnKeyUp(object sender, KeyEventArgs e)
        {
            // Because && binds tighter, Return or Space key-up inserts even when the list is
            // hidden; Tab only inserts when the list is visible.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space ||
                e.KeyCode == Keys.Tab && prmMacroCompletion.CompletionListVisible)
            {
                string selected = prmMacroCompletion.GetSelectedText();
                InsertSelectedText(selected);
                prmMacroCompletion.HideCompletionListbox();
            }
        }

        private void OnAnyKeyDown(object sender, KeyEventArgs e)
        {
            if (!prmMacroCompletion.CompletionListVisible) return;

            // Attached to both the inner TextBox and the list, so the arrows move the selection
            // from either one.
            int selectedIndex = prmMacroCompletion.SelectedIndex;
            int lastItemIndex = prmMacroCompletion.ItemCount - 1;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Example with 4 rows: Up at 0 goes to 3, and Down at 3 goes back to 0.
                    selectedIndex = selectedIndex == 0 ? lastItemIndex : selectedIndex - 1;
                    break;
                case Keys.Down:
                    selectedIndex = selectedIndex == lastItemIndex ? 0 : selectedIndex + 1;
                    break;
                default:
                    return;
            }

            prmMacroCompletion.SelectedIndex = selectedIndex;
            e.Handled = true;
        }

        private void OnTextBoxChanged(object sender, EventArgs e)
        {
            // The location is taken from the current caret before filtering, so the list follows
            // the caret as text is typed.
            SetListboxLocation();
            string currentSelection = prmMacroCompletion.GetCurrentCompletionString(Text, SelectionStart);
            var filteredList = prmMacroCompletion.GetFilteredCompletionValues(currentSelection);
            if (prmMacroCompletion.ShouldDisplayCompletionList(currentSelection, filteredList))
            {
                prmMacroCompletion.SetBounds();
                prmMacroCompletion.PopulateCompletionListbox(filteredList, currentSelection);
                // Requires a parent control; its size is used to fit the list inside it.
                prmMacroCompletion.AdjustCompletionListboxAppearance(Parent.Size);
            }
            else
                prmMacroCompletion.HideCompletionListbox(false);
        }
        
        private void OnPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                case Keys.Return:
                case Keys.Insert:
                    if (prmMacroCompletion.CompletionListVisible)
                    {
                        string selected = prmMacroCompletion.GetSelectedText();
                        InsertSelectedText(selected);
                        prmMacroCompletion.HideCompletionListbox();
                        // Marking the key as an input key keeps Tab and Enter from being used for
                        // dialog navigation after the insert.
                        e.IsInputKey = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// When we leave the textbox, remove the selection and hide the list.
        /// </summary>
        private void LeaveTimer_Tick(object sender, EventArgs e)
        {
            leaveTimer.Stop();
            if (prmMacroCompletion.CompletionListVisible)
            {
                try
                {
                    // Both the shorthand removal and the hide run through Invoke on the control's
                    // thread.
                    Invoke(new MethodInvoker(() =>
                    {
                        Text = RemoveSelection(Text, SelectionStart);
                        prmMacroCompletion.HideCompletionListbox();
                    }));
                }
                catch (InvalidOperationException)
                {
                    //Ignore objects disposed exception on shutting down of application while this was running;
                }
            }

            // Cleared even when the list was already hidden, so the next leave can start the timer
            // again.
            _leaveActive = false;
        }

        private void OnLeave(object sender, EventArgs e)
        {
            if (_leaveActive || !prmMacroCompletion.CompletionListVisible)
                return;

            _leaveActive = true;
            leaveTimer.Start();
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-down and click both land here; after the first insert hides the list, the
            // second call returns early.
            SetSelectedText();
        }

        private void MouseClick_Callback(object sender, EventArgs e)
        {
            SetSelectedText();
        }

        private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there are no rows; then only the background and focus rectangle are
            // drawn.
            if (e.Index >= 0)
            {
                HighlightFilteredCharacters.BoldedItem boldItem = CreateBoldedItem(e.Index);
                HighlightFilteredCharacters.BoldCharactersTypedThatMatch(e, boldItem);
            }
        
            e.DrawFocusRectangle();
        }
        
        private void CreateCompletionListBox()
        {
            // The list is a sibling of this control, so Parent must be set by the time OnLoad
            // runs.
            var completionListbox = new PrmToolTipListBox {Parent = Parent};
            completionListbox.KeyUp += CompletionTextBox_OnKeyUp;
            completionListbox.PreviewKeyDown += OnPreviewKeyDown;
            completionListbox.KeyDown += OnAnyKeyDown;
            completionListbox.LostFocus += OnLeave;
            completionListbox.DrawItem += ListBox_DrawItem;
            // Owner drawing is what makes ListBox_DrawItem run and bold the typed part of each
            // row.
            completionListbox.DrawMode = DrawMode.OwnerDrawFixed;
            completionListbox.MouseClick += MouseClick_Callback;
            completionListbox.MouseDown += OnMouseDown;
            prmMacroCompletion.CompletionListbox = completionListbox;
            // Starts hidden and empty until the first text change finds matches.
            prmMacroCompletion.HideCompletionListbox();
            Parent.Controls.Add(completionListbox);
        }
        
        private void SetSelectedText()
        {
            if (!prmMacroCompletion.CompletionListVisible)
                return;
            string selected = prmMacroCompletion.GetSelectedText();
            if (string.IsNullOrEmpty(selected))
                return;
            InsertSelectedText(selected);
            prmMacroCompletion.HideCompletionListbox(false);
        }

        /// <summary>
        /// Removes the shorthand just before the caret, then inserts the value from the macro
        /// service there and places the caret after it.
        /// </summary>
        private void InsertSelectedText(string selected)
        {
            int position = SelectionStart;
            // Example: with Text "see .ab x", caret 7, and ".ab" as the word, the index is 4 and
            // Text becomes "see  x". If the value is "Value", the result is "see Value x" with the
            // caret at 9.
            var currentSelection = prmMacroCompletion.GetCurrentCompletionString(Text, SelectionStart);
            int index = position - currentSelection.Length;
            Text = Text.Remove(index, currentSelection.Length);
            position = index;
            // The chosen entry's tooltip text is passed to the macro service, and the service's
            // result is what gets inserted.
            var actualValue = prmMacroCompletion.GetValue(selected);
            var newPosition = InsertTextAtCursor(actualValue, position);
            prmMacroCompletion.HideCompletionListbox(false);
            SelectionStart = newPosition;
            Focus();
        }

        private int InsertTextAtCursor(string textToInsert, int cursorPosition)
        {
            // Ensure the cursor position is within the bounds of the text
            cursorPosition = Math.Max(0, Math.Min(cursorPosition, Text.Length));

            string part1 = string.Empty;
            string part2 = string.Empty;

            if (cursorPosition > 0)
            {
                // Extract the text before the cursor
                part1 = Text.Substring(0, cursorPosition);
            }

            if (cursorPosition < Text.Length)
            {
                // Extract the text after the cursor
                part2 = Text.Substring(cursorPosition);
            }

            // Insert the new text
            Text = part1 + textToInsert;

            // Capture the length to return before appending the rest of the string
            int lengthAfterInsertion = Text.Length;

            // Re-add the text after the cursor
            Text = Text + part2;

            // Return the length after the insertion for reference
            return lengthAfterInsertion;
        }

        /// <summary>
        /// Remove the selected text in the current completion string. 
        /// </summary>
        private string RemoveSelection(string text, int selectionStart)
        {
            string currentSelection = prmMacroCompletion.GetCurrentCompletionString(text, selectionStart);
            // The word is found by its last case-insensitive occurrence in the text and cut out.
            int index = text.LastIndexOf(currentSelection, StringComparison.CurrentCultureIgnoreCase);
            return text.Remove(index, currentSelection.Length);
        }

        private void SetListboxLocation()
        {
            GetCaretPos(out Point p);
            // The caret point is shifted by this control's Left and Top and lowered 15 pixels,
            // which places a 150 by 250 list just below the caret in the parent.
            CompletionListBoxLocation location = new CompletionListBoxLocation(p.X + Left, p.Y + Top + 15, 150, 250);
            prmMacroCompletion.CompletionListboxLocation = location;
        }

        public HighlightFilteredCharacters.BoldedItem CreateBoldedItem(int index)
        {
            PrmToolTipListBoxItem item = prmMacroCompletion.GetItem(index);

            HighlightFilteredCharacters.BoldedItem bi = new HighlightFilteredCharacters.BoldedItem(
                item.DisplayText,
                item.BoldPart ?? "");
            return bi;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.AutoTrimText = false;
            // Fills the completion defaults before the list box is created and any text is
            // filtered.
            prmMacroCompletion.Load();
            leaveTimer = new Timer() { Interval = 100 };
            leaveTimer.Tick += LeaveTimer_Tick;
            TextBox.KeyDown += OnAnyKeyDown;
            TextBox.PreviewKeyDown += OnPreviewKeyDown;
            TextBox.LostFocus += OnLeave;
            // Both LostFocus and Leave feed OnLeave; _leaveActive keeps the timer from starting
            // twice.
            TextBox.Leave += OnLeave;
            CreateCompletionListBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires TextBoxChanged to OnTextBoxChanged, which is the entry point for all filtering and
        /// showing.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            Multiline = false;
            Name = "PrmMacroCompletionTextBox";
            TextBoxChanged += OnTextBoxChanged;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
