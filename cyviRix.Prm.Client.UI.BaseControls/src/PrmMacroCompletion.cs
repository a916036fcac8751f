/*
 * Holds the completion entries and drives a PrmToolTipListBox. SetCompletionListFromList dedupes
 * entries by display text and indexes them, and Load fills any missing defaults. On each text
 * change, the host calls GetCurrentCompletionString to get the word before the caret and
 * GetFilteredCompletionValues to pick prefix matches. If ShouldDisplayCompletionList agrees, it
 * then calls PopulateCompletionListbox and AdjustCompletionListboxAppearance; otherwise it calls
 * HideCompletionListbox. GetSelectedText maps the chosen row back to its entry's tooltip text,
 * which the host hands to GetValue. CompletionListbox must be assigned before any member that
 * touches the list box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmMacroCompletion
    {
        #region Members
        
        public const int MaxRowsVisibleDefault = 8;
        public const int MinRowsVisible = 3;
        public List<PrmToolTipListBoxItem> CompletionList;
        /// <summary>
        /// This row is not in the dictionary, so GetSelectedText returns this text itself when the
        /// row is chosen.
        /// </summary>
        public const string MoreMessage = "Type more to see additional items...";
        private PrmToolTipListBox _completionListbox;

        #endregion

        #region Properties
        
        public PrmToolTipListBox CompletionListbox
        {
            get { return _completionListbox; }
            set
            {
                _completionListbox = value;
                // Every assignment resets the location to a 150 by 250 box at (0, 15).
                CompletionListboxLocation = new CompletionListBoxLocation(0, 15, 150, 250);
            }
        }

        /// <summary>
        /// Load replaces values below MinRowsVisible with MaxRowsVisibleDefault.
        /// </summary>
        public int MaxRowsVisible { get; set; }
        public IPrmMacroService MacroService { get; set; }
        /// <summary>
        /// GetCurrentCompletionString tests characters against this string with Contains, so each
        /// character in it counts as a start marker.
        /// </summary>
        public string CompletionStringStartingCharacter { get; set; }
        public CompletionListBoxLocation CompletionListboxLocation { get; set; }

        public bool CompletionListVisible
        {
            get => CompletionListbox.Visible;
            set => CompletionListbox.Visible = value;
        }

        public void Focus() => CompletionListbox.Focus();

        public int SelectedIndex
        {
            get => CompletionListbox.SelectedIndex;
            set => CompletionListbox.SelectedIndex = value;
        }

        public bool TreatEnterAsNavigationKey { get; set; }

        /// <summary>
        /// Keyed by DisplayText, and holds the same entries as CompletionList.
        /// </summary>
        private Dictionary<string, PrmToolTipListBoxItem> CompletionListDictionary { get; set; } =
            new Dictionary<string, PrmToolTipListBoxItem>();
        public PrmToolTipListBoxItem GetItem(int index) => (PrmToolTipListBoxItem)CompletionListbox.Items[index];
        public int ItemCount => CompletionListbox.Items?.Count ?? 0;
        
        #endregion

        #region Methods
        public void SetCompletionListFromList(List<PrmToolTipListBoxItem> completionList, string startingCharacter = ".")
        {
            // Grouping keeps the first entry for each DisplayText, so later duplicates are
            // dropped. This is needed because Dictionary.Add below throws on a repeated key.
            CompletionList = completionList != null 
               ? completionList.GroupBy(p=> p.DisplayText).Select(g => g.First()).ToList() 
                : new List<PrmToolTipListBoxItem>();
            CompletionListDictionary = new Dictionary<string, PrmToolTipListBoxItem>();
            foreach (PrmToolTipListBoxItem item in CompletionList)
            {
                CompletionListDictionary.Add(item.DisplayText, item);
            }
            CompletionStringStartingCharacter = startingCharacter;
        }
        
        public void Load()
        {
            // Example: the default 0 is below 3, so it becomes 8.
            if (MaxRowsVisible < MinRowsVisible)
                MaxRowsVisible = MaxRowsVisibleDefault;
            if (CompletionStringStartingCharacter == null)
                CompletionStringStartingCharacter = "";
            if (CompletionList == null)
                CompletionList = new List<PrmToolTipListBoxItem>();
            if (CompletionListDictionary == null)
                CompletionListDictionary = new Dictionary<string, PrmToolTipListBoxItem>();
        }

        public void PopulateCompletionListbox(List<PrmToolTipListBoxItem> filteredList, string currentSelection)
        {
            CompletionListbox.Items.Clear();

            // Matching here is a case-insensitive substring test. At most MaxRowsVisible - 1 rows
            // are taken, which leaves room for the "more" row; with 8, up to 7 matches are shown.
            var itemsToDisplay = filteredList
                .Where(item => item.DisplayText.IndexOf(currentSelection, StringComparison.CurrentCultureIgnoreCase) >= 0)
                .Take(MaxRowsVisible - 1)
                .ToList();

            foreach (var item in itemsToDisplay)
            {
                // This sets BoldPart on the shared entry objects; CreateBoldedItem in the text box
                // reads it to bold the typed part while drawing.
                item.BoldPart = currentSelection;
                CompletionListbox.Items.Add(item);
            }

            // Only add the "more" message if there are more items in the filteredList
            if (itemsToDisplay.Count < filteredList.Count)
            {
                PrmToolTipListBoxItem messageItem = new PrmToolTipListBoxItem(MoreMessage, "Type more to further filter selection...");
                CompletionListbox.Items.Add(messageItem);
            }
        }
        
        public string GetValue(string selected) => MacroService.GetValue(selected);

        public void AdjustCompletionListboxAppearance(Size parentSize)
        {
            // An empty list is neither sized nor shown.
            if (CompletionListbox.Items.Count <= 0)
                return;

            CompletionCalculations.SetCompletionTextBoxHeight(CompletionListbox);
            CompletionCalculations.SetCompletionTextBoxWidth(CompletionListbox);
            CompletionCalculations.SetCompletionBoxLocation(CompletionListbox, parentSize);

            // The first row is selected before showing, so Enter or Tab picks the top match by
            // default.
            CompletionListbox.SelectedIndex = 0;
            CompletionListbox.Show();
            CompletionListbox.BringToFront();
        }
        
        /// <summary>
        /// Hide the completion list and optionally clear the list underlying it.
        /// </summary>
        /// <param name="clear"></param>
        public void HideCompletionListbox(bool clear = true) 
        {
            if (clear)
            {
                CompletionListbox.Items.Clear();
            }

            CompletionListbox.Hide(); 
        }
        
        public bool IsNavigationKey(char keyChar)
        {
            // && binds tighter than ||, so '(' is always a navigation key, and Enter is one only
            // when TreatEnterAsNavigationKey is set.
            return keyChar == '(' || TreatEnterAsNavigationKey && keyChar == '\r';
        }

        public bool IsSelectionKey(char keyChar)
        {
            return keyChar == '\r';
        }
        
        public string GetCurrentCompletionString(string s, int currentPosition)
        {
            var result = "";

            // The scan runs backward from the character just before the caret, clamped to the
            // string's end.
            int index = Math.Min(currentPosition - 1, s.Length - 1);

            for (int i = index; i >= 0; i--)
            {
                char c = s[i];
                // Example with ".": for "see .ab" and caret 7, it reads 'b', 'a', then '.'
                // preceded by a space, giving ".ab". For "x.ab", the dot is not at a word start,
                // so it stops as punctuation and gives "ab".
                if (CompletionStringStartingCharacter.Contains(c))
                {
                    if (i == 0 || char.IsWhiteSpace(s[i - 1]))
                    {
                        result = c + result;
                        break;
                    }
                }

                // Punctuation, whitespace and symbols end the word; with the caret right after a
                // space, the result is empty.
                if (char.IsPunctuation(c))
                    break;

                if (char.IsWhiteSpace(c))
                    break;

                if (char.IsSymbol(c))
                    break;

                result = c + result;
            }

            return result;
        }
        
        public List<PrmToolTipListBoxItem> GetFilteredCompletionValues(string filter)
        {
            List<PrmToolTipListBoxItem> items = new List<PrmToolTipListBoxItem>();
            // An empty filter yields no items, so nothing is shown for an empty word.
            if (string.IsNullOrEmpty(filter)) return items;

            var keys = new List<string>(CompletionListDictionary.Keys);

            items.AddRange(
                keys.Where(key => key.StartsWith(filter, ignoreCase: true, culture: CultureInfo.InvariantCulture))
                    .OrderBy(s => s) // Ordering of keys (strings)
                    .Select(s1 => CompletionListDictionary[s1])); // Mapping keys to items

            items.Sort((x, y) => String.Compare(x.DisplayText, y.DisplayText, StringComparison.CurrentCultureIgnoreCase));
            return items;
        }
        
        public bool ShouldDisplayCompletionList(string currentSelection, List<PrmToolTipListBoxItem> filteredList)
        {
            // After the whitespace check, the length test always passes, so the result depends on
            // whether any entry matched.
            if (string.IsNullOrWhiteSpace(currentSelection)) return false;
            return currentSelection.Length >= 1 && filteredList != null && filteredList.Any();
        }
        
        public string GetSelectedText()
        {
            if (CompletionListbox.SelectedItem == null) return string.Empty;

            string key = CompletionListbox.SelectedItem.ToString();
            // A row without a dictionary entry, such as the "more" row, returns its own text. A
            // matched row returns the entry's tooltip text.
            if (!CompletionListDictionary.TryGetValue(key, out PrmToolTipListBoxItem item)) return key;

            string tooltipText = item.ToolTipText;
            return tooltipText;
        }
        
        public void SetBounds()
        {
            var location = CompletionListboxLocation;
            // Applies whatever the text box last stored through SetListboxLocation.
            CompletionListbox.SetBounds(location.X, location.Y, location.Width, location.Height);
        }
        #endregion
    }
}
