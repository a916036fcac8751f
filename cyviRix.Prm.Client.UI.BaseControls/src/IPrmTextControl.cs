using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using global::FrameworkBO.FormattingTemplates;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using TXTextControl;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Defines the IPrmTextControl interface.
    /// Used to add some common properties to the PrmTextBox, TXTextControl.TextControl
    /// and RichTextBbox controls.
    /// </summary>
    public interface IPrmTextControl : IWindowsFormsControl, IRequired, ITextControl
    {
        #region Events
        event System.EventHandler Changed;
        event DocumentLinkEventHandler DocumentLinkClicked;
        event TextFieldEventHandler TextFieldClicked;
        #endregion
        #region Properties

        ButtonBar ButtonBar
        {
            get;
            set;
        }
        /// <summary>
        /// Gets and Sets the edit mode.
        /// </summary>
        EditMode EditMode
        {
            get;
            set;
        }
        HeaderFooterActivationStyle HeaderFooterActivationStyle
        {
            get;
            set;
        }
        int MaxTextLength
        {
            get;
            set;
        }
        bool AllowUndo
        {
            get;
            set;
        }

        void ResetContents();

        bool ReadOnly
        {
            get;
            set;
        }
        /// <summary>
        /// Shows or hides the ruler.
        /// </summary>
        RulerBar RulerBar
        {
            get;
            set;
        }
        /// <summary>
        /// Gets and Sets the scrollbar setting.
        /// </summary>
        ScrollBars ScrollBars
        {
            get;
            set;
        }
        /// <summary>
        /// Gets and Sets the scroll location.
        /// </summary>
        Point ScrollLocation
        {
            get;
            set;
        }
        /// <summary>
        /// The uses standard size property that is exposed through IWindowsFormsControl
        /// </summary>
        Size Size
        {
            get;
            set;
        }
        /// <summary>
        /// Wired to the standard PrmSpellChecker.
        /// </summary>
        Component SpellChecker
        {
            // Typed as Component; implementers must cast to reach spell-checker members.
            get;
            set;
        }
        string Text
        {
            get;
            set;
        }
        Font Font
        {
            get;
            set;
        }
        new Selection Selection
        {
            get;
            set;
        }
        LineCollection Lines
        {
            get;
        }
        TextCharCollection TextChars
        {
            get;
        }
        bool TextFrameMarkerLines
        {
            get;
            set;
        }
        bool HideSelection
        {
            get;
            set;
        }
        bool IsSpellCheckingEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// Gets and Sets the zoom factor.
        /// </summary>
        int ZoomFactor
        {
            get;
            set;
        }
        string Label
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only: callers work with the existing collection and cannot replace it.
        /// </summary>
        TextFrameCollection TextFrames
        {
            get;
        }
        TextFieldCollection TextFields
        {
            get;
        }
        bool TextOnly
        {
            get;
            set;
        }
        #endregion
        #region Methods

        void Copy();
        void Cut();
        /// <summary>
        /// Load the Text Control with data in the passed in byte array
        /// </summary>
        /// <param name="binaryData">Byte Array</param>
        /// <param name="binaryStreamType">BinaryStreamType</param>
        /// <param name="loadSettings">LoadSettings</param>
        void Load(byte[] binaryData, BinaryStreamType binaryStreamType, LoadSettings loadSettings);
        void Load(byte[] binaryData, BinaryStreamType binaryStreamType);
        void Redo();
        /// <summary>
        /// Select everything in the control.
        /// </summary>
        void SelectAll();
        void Undo();
        /// <summary>
        /// The new modifier hides any inherited ValidateRequired; a class implementing both
        /// interfaces can use one method for both or explicit ones for each.
        /// </summary>
        new bool ValidateRequired();
        bool ValidateRequiredInContainer(Control container);
        #endregion
        #region Dialogs
        void Find();
        /// <summary>
        /// Unlike Find(), this overload takes the text directly and returns an int.
        /// </summary>
        int Find(string text);
        DialogResult FontDialog();
        DialogResult FormattingStylesDialog();
        DialogResult ImageAttributesDialog();
        DialogResult ListFormatDialog();
        /// <summary>
        /// Overloads Load(byte[], ...); this one returns a DialogResult, while the byte-array load
        /// returns nothing.
        /// </summary>
        DialogResult Load();
        DialogResult ParagraphFormatDialog();
        /// <summary>
        /// Takes either a document name or a ready PrintDocument.
        /// </summary>
        void Print(string docName);
        void Print(System.Drawing.Printing.PrintDocument printDocument);
        /// <summary>
        /// Hides any inherited Replace with the same signature, as ValidateRequired does above.
        /// </summary>
        new void Replace();
        /// <summary>
        /// Save() and Save(StreamType) return a DialogResult; Save(path, streamType) returns
        /// nothing, so no result can be read from it.
        /// </summary>
        DialogResult Save();
        DialogResult Save(StreamType streamType);
        void Save(string path, StreamType streamType);
        DialogResult SectionFormatDialog(int activeTab);
        DialogResult TabDialog();
        DialogResult TableFormatDialog();
        DialogResult TextFrameAttributesDialog();
        #endregion
    }
}
