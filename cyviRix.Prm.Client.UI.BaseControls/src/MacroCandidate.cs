/*
 * Tracks a run of typed characters that may form a dotted shorthand, fed one MacroCharacter at a
 * time through Update. While inactive, a dot starts a candidate only at position 0 or after a
 * space or an unknown previous character; the dot's position becomes both start and end, and any
 * other input resets. While active, each character must land one position beside EndPosition.
 * Letters, digits and dots extend Text and move EndPosition, a backspace one past the end trims
 * the last character, and a space, any other symbol or a jump resets to inactive. MacroCharacter
 * carries the character, its position and line, and is valid only when its character is not '\0'.
 */
using System;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class MacroCandidate
    {
        private const char SPACE_CHAR = ' ';
        private const char DOT_CHAR = '.';
        private const char BACKSPACE_CHAR = '\b';

        public MacroCandidate(string text = null)
        {
            // Reset leaves the candidate inactive with both positions at -1; Text is then replaced
            // by the argument, which may be null.
            Reset(isActive: false);
            Text = text;
        }

        public string Text { get; set; }
        public int StartPosition { get; set; }
        public int EndPosition { get; set; }
        public char? PreviousChar { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// With the defaults, this gives an inactive candidate with empty text and positions of -1.
        /// PreviousChar is cleared on every call, since there is no parameter for it.
        /// </summary>
        public void Reset(string text = "", int startPos = -1, int endPos = -1, bool isActive = false)
        {
            Text = text;
            StartPosition = startPos;
            EndPosition = endPos;
            IsActive = isActive;
            PreviousChar = null;
        }

        public void Update(MacroCharacter macroCharacter, char? previousChar = null)
        {
            // A null or invalid character leaves all state unchanged. previousChar is only read
            // while inactive.
            if (macroCharacter == null || !macroCharacter.IsValid)
                return;

            var character = macroCharacter.Character;
            var position = macroCharacter.Position;

            if (IsActive)
            {
                UpdateActiveMacro(character, position);
            }
            else
            {
                UpdateInactiveMacro(character, position, previousChar);
            }
        }

        private void UpdateActiveMacro(char character, int position)
        {
            // Only the positions right next to the end are accepted; for example, with EndPosition
            // 4, positions 3 and 5 continue the candidate, while 4 or 7 reset it.
            if (position != EndPosition - 1 && position != EndPosition + 1)
            {
                Reset();
                return;
            }

            switch (character)
            {
                // Example: Text ".ab" with EndPosition 5 and a backspace at 6 gives ".a" with
                // EndPosition 4. A backspace at EndPosition - 1 falls to default, and since '\b'
                // is not a letter or digit, it resets.
                case BACKSPACE_CHAR when position == EndPosition + 1:
                    // On empty Text, the backspace changes nothing, and EndPosition stays where it
                    // was.
                    if (Text.Length > 0)
                    {
                        Text = Text.Substring(0, Text.Length - 1);
                        EndPosition--;

                    }
                    break;
                case SPACE_CHAR:
                    Reset();
                    break;
                case DOT_CHAR:
                    // This might be an indication of a child macro
                    // a parent macro.child macro? so Update the position and continue 
                    Text += character;
                    EndPosition = position;
                    break;
                default:
                    // A letter or digit at EndPosition - 1 is also appended, which moves
                    // EndPosition back by one.
                    if (Char.IsLetterOrDigit(character))
                    {
                        Text += character;
                        EndPosition = position;
                    }
                    else
                        Reset();
                    break;
            }
        }

        private void UpdateInactiveMacro(char character, int position, char? previousChar = null)
        {
            switch (character)
            {
                case SPACE_CHAR:
                    Reset();
                    break;
                case DOT_CHAR:
                    Reset();
                    // The previousChar tested here is the argument, not the PreviousChar property
                    // that Reset has just cleared.
                    if (IsPossibleStartOfMacro(character, position, previousChar))
                    {
                        Text = DOT_CHAR.ToString();
                        StartPosition = position;
                        EndPosition = position;
                        IsActive = true;
                    }
                    break;
                default:
                    Reset();
                    break;
            }
        }

        private bool IsPossibleStartOfMacro(char character, int position, char? previousChar = null)
        {
            // Example: a dot at position 7 after 'x' is rejected, the same dot after a space is
            // accepted, and position 0 is accepted whatever came before it.
            return character == DOT_CHAR && (position == 0 || previousChar == SPACE_CHAR || previousChar == null);
        }
    }

    public class MacroCharacter
    {
        public char Character { get; set; }
        public int Position { get; set; }
        public int CurrentLine { get; set; }

        /// <summary>
        /// After MacroCharacter.Reset, Character is '\0', so Update ignores the instance.
        /// </summary>
        public bool IsValid => Character != default;

        public void Reset()
        {
            Character = default;
            Position = -1;
            CurrentLine = -1;
        }
    }
}
