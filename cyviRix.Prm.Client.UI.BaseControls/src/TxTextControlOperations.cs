/*
 * Caret helpers over the text control's input position, returning -1 or null instead of failing
 * when there is no line or no previous character.
 */
using FrameworkBO.FormattingTemplates;
using TXTextControl;

namespace cyviRix.Prm.Client.UI.BaseControls {
    public static class  TxTextControlOperations {
        public static char? GetPreviousCharacterIfOnSameLine(IPrmTextControl prmTextControl,MacroCharacter macroCharacter){
            if(prmTextControl==null) throw new System.ArgumentNullException(nameof(prmTextControl));
            var pos=prmTextControl.InputPosition.TextPosition;
            var currentLine=prmTextControl.InputPosition.Line;
            // A record from a different line is stale, so it is reset before the candidate is
            // updated.
            if(macroCharacter.IsValid&&macroCharacter.CurrentLine!=currentLine){
                macroCharacter.Reset();
            }
            if(pos>0){
                var currentLineStart=prmTextControl.Lines[currentLine].Start;
                // Only a character on the caret's own line is returned; at position 0 or at a line
                // start, the result is null.
                if(pos-1>=currentLineStart){
                    TextChar c=prmTextControl.TextChars[pos-1];
                    return c.Char;
                }
            }
            return null;
        }

        public static int GetCurrentLine(IPrmTextControl prmTextControl){
            var currentLine=prmTextControl?.InputPosition?.Line;
            // Returns -1 when the control or its input position is null.
            if(currentLine==null) return -1;
            return currentLine.Value;
        }
        public static int GetCurrentLineStart(IPrmTextControl prmTextControl){
            var currentLine=GetCurrentLine(prmTextControl);
            // Passes on the -1 from GetCurrentLine rather than indexing the line collection.
            if(currentLine<0) return -1;
            return prmTextControl.Lines[currentLine].Start;
        }
    }
}
