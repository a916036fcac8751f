/*
 * Adds macro autocompletion to a text control by coordinating a completion list, a record of the
 * last typed key, and the partial macro word being typed. EnableMacroCompletion must run first: it
 * sets the wrapped control and MacroCompletion, and most other members dereference both without
 * checks. On each key press, OnTextBoxKeyPress records the character, caret position and line.
 * OnTextBoxChanged then extends the candidate word from that record, filters the list and shows or
 * hides it. Return, Escape, arrow keys and selection keys act on the visible list; choosing an
 * item replaces the candidate text in the control with the macro's resolved value.
 */
using AppService.Core.Models.Macros;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using StructureMap;
using TXTextControl;

namespace cyviRix.Prm.Client.UI.BaseControls {
    using System;
    using System.Windows.Forms;

    public class PrmMacroCompletionRichTextBox {
        /// <summary>
        /// Holds the partial macro word being typed and where it starts in the control.
        /// </summary>
        private readonly MacroCandidate _macroCandidate = new MacroCandidate();
        /// <summary>
        /// Last typed character with its caret position and line, filled in by OnTextBoxKeyPress.
        /// </summary>
        private readonly MacroCharacter _macroCharacter = new MacroCharacter();
        private IPrmTextControl _prmRichTextBox;
        public PrmMacroCompletion MacroCompletion{get;set;}
        /// <summary>
        /// True only while InsertSelectedText is writing into the control, so other handlers can
        /// tell that text changes come from an insertion.
        /// </summary>
        public bool InsertActive{get;private set;}
        public string Text{get=> _prmRichTextBox.Text;
            set=> _prmRichTextBox.Text=value;}
        public int SelectionStart{get=> _prmRichTextBox.InputPosition.TextPosition;
            set=> _prmRichTextBox.InputPosition=new InputPosition(value);}

        public void EnableMacroCompletion(IPrmMacroService macroService,IPrmTextControl prmRichTextBox,int maxRowsVisible=20){
            _prmRichTextBox=prmRichTextBox;
            MacroCompletion=new PrmMacroCompletion {
                MaxRowsVisible=maxRowsVisible,
                MacroService=macroService
            };
            // Fills the list immediately, so the macro service should already have its macros
            // loaded.
            Refresh();
        }

        public bool IsMacroCompletionActive(){
            return MacroCompletion!=null&&MacroCompletion.CompletionListVisible;
        }

        public void Refresh(){
            var macroItems=MacroCompletion.MacroService.GetListBoxItemsIfAvailable();
            // With no macros, the previous list is left as it is rather than cleared.
            if(macroItems==null||macroItems.Count==0) return;
            MacroCompletion.SetCompletionListFromList(macroItems,".");
            MacroCompletion.Load();
        }

        /// <summary>
        /// Passing reset=false hides the list but keeps the candidate and last-character state.
        /// </summary>
        public void HideCompletionListBox(bool clear=true,bool reset=true){
            MacroCompletion.HideCompletionListbox(clear);
            if(!reset) return;
            _macroCandidate.Reset("",-1,-1,false);
            _macroCharacter.Reset();
        }
        public void SetCompletionBox(PrmToolTipListBox completionListbox){
            MacroCompletion.CompletionListbox=completionListbox;
            // Hides the new list box and clears any stale candidate state.
            HideCompletionListBox();
        }
        /// <summary>
        /// Returns true only when the list is visible and the key is Return or Escape, telling the
        /// caller the key has been consumed.
        /// </summary>
        public bool ProcessDialogKeyWhenMacroCompletionActive(Keys keyData){
            if(MacroCompletion==null||!MacroCompletion.CompletionListVisible) return false;
            switch (keyData) {
                case Keys.Return: {
                    var macroText=MacroCompletion.GetSelectedText();
                    InsertSelectedText(macroText);
                    HideCompletionListBox();
                    return true;
                }
                case Keys.Escape: {
                    // The start position is read before removal because removing the text changes
                    // the caret; it is then put back where the candidate began.
                    var cursorPosition=_macroCandidate.StartPosition;
                    RemoveMacroSelectionText(_prmRichTextBox,_macroCandidate);
                    SelectionStart=cursorPosition;
                    HideCompletionListBox();
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Editing shortcuts that apply whether or not the list is visible; returns false for any
        /// other key, or when a condition fails, so normal processing continues.
        /// </summary>
        public bool ProcessDialogKey(Keys keyData){
            switch(keyData){
                case Keys.Return:{
                    if(_prmRichTextBox.Selection != null && _prmRichTextBox.EditMode == EditMode.Edit){
                        // Replaces the current selection with a newline itself, only in Edit mode.
                        _prmRichTextBox.Selection.Text="\n";
                        return true;
                    }

                    break;
                }
                case Keys.F3:
                case Keys.Control|Keys.F:{
                    if(_prmRichTextBox != null){
                        _prmRichTextBox.Find();
                        return true;
                    }

                    break;
                }
                case Keys.Control|Keys.R:{
                    if(_prmRichTextBox != null && _prmRichTextBox.EditMode == EditMode.Edit){
                        // Replace is offered only in Edit mode, while Find also works in read-only
                        // modes.
                        _prmRichTextBox.Replace();
                        return true;
                    }

                    break;
                }
            }

            return false;
        }
        public void OnAnyKeyDown(KeyEventArgs e){
            if(!MacroCompletion.CompletionListVisible){
                HandleKeyWhenCompletionNotVisible(e.KeyCode);
            } else{
                HandleKeyWhenCompletionVisible(e);
            }
        }

        /// <summary>
        /// Moving the caret with Up or Down abandons the partial macro word, so the next typing
        /// starts a new candidate.
        /// </summary>
        private void HandleKeyWhenCompletionNotVisible(Keys key){
            if(key==Keys.Down||key==Keys.Up){
                _macroCandidate.Reset("",-1,-1,false);
                _macroCharacter.Reset();
            }
        }
        /// <summary>
        /// Moves the list selection with wrap-around, for example with 5 items (maxIndex 4) Up from
        /// 0 goes to 4 and Down from 4 goes to 0; other keys return without setting Handled, so
        /// they reach the control.
        /// </summary>
        private void HandleKeyWhenCompletionVisible(KeyEventArgs e){
            var selIndex=MacroCompletion.SelectedIndex;
            var maxIndex=MacroCompletion.ItemCount-1;

            switch(e.KeyCode){
                case Keys.Up:
                    selIndex=selIndex==0?maxIndex:selIndex-1;
                    break;
                case Keys.Down:
                    selIndex=selIndex==maxIndex?0:selIndex+1;
                    break;
                default:
                    return;
            }

            MacroCompletion.SelectedIndex=selIndex;
            e.Handled=true;
        }

        /// <summary>
        /// Returns true when the list is shown; otherwise it hides the list without clearing it, so
        /// the candidate survives further typing.
        /// </summary>
        public bool OnTextBoxChanged(Control Parent){
            // Yields the character before the caret, or null at a line start; it also resets the
            // last-character record when the caret has moved to another line.
            var prevChar=TxTextControlOperations.GetPreviousCharacterIfOnSameLine(_prmRichTextBox,_macroCharacter);
            _macroCandidate.Update(_macroCharacter,prevChar);
            var items=MacroCompletion.GetFilteredCompletionValues(_macroCandidate.Text);
            if(MacroCompletion.ShouldDisplayCompletionList(_macroCandidate.Text,items)){
                MacroCompletion.SetBounds();
                MacroCompletion.PopulateCompletionListbox(items,_macroCandidate.Text);
                MacroCompletion.AdjustCompletionListboxAppearance(Parent.Size);
                return true;
            } 
            MacroCompletion.HideCompletionListbox(false);
            return false;
        }

        public void CompletionBox_OnPreviewKeyDown(PreviewKeyDownEventArgs e){
            var key=e.KeyCode;

            // Marking Return as an input key keeps it from being treated as a dialog key after the
            // list box has inserted the choice.
            if(key==Keys.Return&&MacroCompletion.CompletionListVisible){
                var s=MacroCompletion.GetSelectedText();
                InsertSelectedText(s);
                HideCompletionListBox();
                e.IsInputKey=true;
            }
        }

        public void OnTextBoxKeyPress(KeyPressEventArgs e){
            //note spaces, minus signs and tabs are swallowed while the completion list is visible
            if((e.KeyChar==' '||e.KeyChar=='\t'||e.KeyChar=='-')) {
                if(MacroCompletion.CompletionListVisible) {
                    e.Handled=true;
                    return;
                }
            }
            // Selection keys finish the macro only while the list is visible; otherwise they fall
            // through and are recorded like any other character.
            if(MacroCompletion.IsSelectionKey(e.KeyChar) && MacroCompletion.CompletionListVisible) {
                var s=MacroCompletion.GetSelectedText();
                InsertSelectedText(s);
                HideCompletionListBox();
                e.Handled=true;
                return;
            }
            // Records the key before the text-changed event, which uses it to extend or reset the
            // candidate.
            _macroCharacter.Character=e.KeyChar;
            _macroCharacter.Position=SelectionStart;
            _macroCharacter.CurrentLine=TxTextControlOperations.GetCurrentLine(_prmRichTextBox);
        }

        public void SetSelectedText(){
            if(!MacroCompletion.CompletionListVisible) return;
            var selected=MacroCompletion.GetSelectedText();
            // An empty selection leaves both the list and the candidate untouched.
            if(string.IsNullOrEmpty(selected)) return;
            InsertSelectedText(selected);
            HideCompletionListBox();
            _prmRichTextBox.Focus();
        }

        public void InsertSelectedText(string selected){
            InsertActive=true;
            try{
                // The substring below subtracts the full candidate length, so its prefix is empty
                // and newText equals the resolved macro value. For example, candidate "tod" at 10
                // with value "abc" replaces positions 10 to 12 with "abc", and the caret ends at
                // 13.
                var textLength=_macroCandidate.Text.Length;
                // Resolves the item name through the macro service, which returns an empty string
                // for unknown names.
                var textSelected=MacroCompletion.GetValue(selected);
                var newText=_macroCandidate.Text.Substring(0,_macroCandidate.Text.Length-textLength)+textSelected;
                _prmRichTextBox.Selection.Start=_macroCandidate.StartPosition;
                _prmRichTextBox.Selection.Length=textLength;
                _prmRichTextBox.Selection.Text=newText;
                _prmRichTextBox.InputPosition=new InputPosition(_macroCandidate.StartPosition+textSelected.Length);
                SelectionStart=_macroCandidate.StartPosition+newText.Length;
            }
            finally{
                InsertActive=false;
            }
        }

        /// <summary>
        /// Deletes exactly the candidate's characters from its start position; with an empty
        /// candidate it deletes nothing.
        /// </summary>
        public void RemoveMacroSelectionText(IPrmTextControl prmRichTextBox,MacroCandidate macroCandidate){
            prmRichTextBox.Selection.Start=macroCandidate.StartPosition;
            prmRichTextBox.Selection.Length=macroCandidate.Text.Length;
            prmRichTextBox.Selection.Text=string.Empty;
        }

        /// <summary>
        /// Removes the unfinished macro word when focus leaves, then hides the list and resets the
        /// state.
        /// </summary>
        public void ClearSelectionOnLeave(){
            RemoveMacroSelectionText(_prmRichTextBox,_macroCandidate);
            HideCompletionListBox();
        }

        public void SetLocation(CompletionListBoxLocation location){
            MacroCompletion.CompletionListboxLocation=location;
        }

        public void ListBox_DrawItem(System.Drawing.Font Font,DrawItemEventArgs e){
            e.DrawBackground();
            // A negative index means there is no item to draw, so only the background is painted.
            if(e.Index >= 0) {
                string txt=MacroCompletion.GetItem(e.Index).DisplayText;
                // The placeholder row is matched by its exact display text and drawn in gray
                // without bolding.
                if(txt== "Type more to see additional items...") {
                    using(var b=new System.Drawing.SolidBrush(System.Drawing.Color.Gray)) {
                        e.Graphics.DrawString(txt,Font,b,e.Bounds);
                    }
                    return;
                }
                var boldedItem=CreateBoldedItem(e.Index);
                HighlightFilteredCharacters.BoldCharactersTypedThatMatch(e,boldedItem);
            }
        }

        private HighlightFilteredCharacters.BoldedItem CreateBoldedItem(int index){
            var item=MacroCompletion.GetItem(index);
            // A missing bold part becomes an empty string, so nothing in the item is bolded.
            var boldedItem=new HighlightFilteredCharacters.BoldedItem(item.DisplayText,item.BoldPart??string.Empty);
            return boldedItem;
        }
    }
}
