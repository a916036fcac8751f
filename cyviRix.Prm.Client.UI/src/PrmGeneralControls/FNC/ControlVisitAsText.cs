/*
 * Shows a visit as formatted text and lets the user edit the comment fields inside it. BuildText
 * runs the user's formatting template for the visit into the text control, makes only comment
 * fields editable and records each one's starting text in inValues. It runs on load, reload, page
 * entry and the Refresh button. FindUpdates later compares each editable field with that recorded
 * text and writes any changed text to the visit's last VisitComment; it runs before saving and
 * when focus leaves the control. InitParams must supply the visit note first, since both the build
 * and the write-back read it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Crownwood.DotNetMagic.Docking;
using FrameworkBO.FormattingTemplates;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.Forms.Templates;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlVisitAsText : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, IFNCControl, IFNCInitialControl, IFNCClearAll, IFNCPageChanged, IFNCSlider
    {
        /// <summary>
        /// Visit note set by InitParams; its contexts back the build, and its Visit receives the
        /// edited comments.
        /// </summary>
        private IVisitNote visitNote;
        private IFNCParent parentFNC;
        /// <summary>
        /// Maps a field name to the text that field had when BuildText last ran; FindUpdates treats
        /// a field as changed only when its current text differs from this.
        /// </summary>
        private Dictionary<string, string> inValues = new Dictionary<string, string>();
        /// <summary>
        /// Lock object so that only one BuildText runs at a time.
        /// </summary>
        private object _InBuildText = new object();

        public ControlVisitAsText()
        {
            InitializeComponent();
            // Connects the designer-created button bar to the text control, which the designer
            // code does not do itself.
            textControl.ButtonBar = this.textControlButtonBar;
        }

        public override void LoadData()
        {
            base.LoadData();
            // Rebuilds the text after the base class has loaded, replacing any earlier content and
            // recorded values.
            BuildText(true);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Edited comments are written to the VisitComment first, so the changes are in place
            // before the base save runs.
            FindUpdates();       
            return base.SaveData(bBypassRequiredCheck);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Passes edits on when focus leaves the control, before a later rebuild can overwrite
            // the fields.
            FindUpdates();
            base.OnLeave(e);
        }

        public IFNCParent ParentToReload
        {
            get { return this.parentFNC; }
            set { this.parentFNC = value; }
        }

        public void InitParams(IVisitNote inVisitNote, ObjectContextCache p_ReadOnlyContext, IFNCParent fncParent)
        {
            this.InitParams(inVisitNote, p_ReadOnlyContext, fncParent, null);
        }

        /// <summary>
        /// Keeps the visit note, makes the control visible and switches the text control from the
        /// designer's page view to normal view.
        /// </summary>
        public void InitParams(IVisitNote inVisitNote, ObjectContextCache p_ReadOnlyContext, IFNCParent fncParent, XmlElement dataXml)
        {
            visitNote = inVisitNote;
            this.Visible = true;
            textControl.ViewMode = TXTextControl.ViewMode.Normal;
        }

        public void ClearAll()
        {
            // Empties the text but leaves inValues as it is; the next BuildText clears it.
            textControl.ResetText();
        }

        public void Reload()
        {
            BuildText(true);
        }

        /// <summary>
        /// Each time the page is entered, the text is re-rendered from current data.
        /// </summary>
        public void EnterPage()
        {
            BuildText(true);
        }

        public void LeavePage()
        {
        }

        public void SaveConfiguration(string name)
        {
            //NOP
        }

        public Control InitalFocusControl
        {
            // The cast relies on the resolved text control being a Control, which the designer
            // also assumes when it adds the control to Controls.
            get { return (Control)this.textControl; }
        }

        string IFNCControl.Name
        {
            // Explicit implementation that reports the control's Name, which the designer sets to
            // "ControlVisitAsText".
            get { return base.Name; }
        }

        /// <summary>
        /// Renders the visit text and prepares the editable fields. The visit comes from
        /// _dataObject when one is bound, and from visitNote otherwise; with neither, inValues is
        /// cleared but the old text stays.
        /// </summary>
        private void BuildText(object nullObject)
        {
            lock (_InBuildText)
            {
                // PrmCursor is held for the whole build and is disposed when it ends, even on an
                // exception.
                using (new PrmCursor(this))
                {
                    Visit vst = null;
                    // Starts the record of original values afresh, so names left over from an
                    // earlier template do not remain.
                    inValues.Clear();
                    if (this._dataObject == null)
                    {
                        if (this.visitNote != null)
                        {
                            vst = visitNote.Visit;
                        }
                    }
                    else
                    {
                        // GO is cast with as, so a bound object that is not a Visit leaves vst
                        // null and skips the build.
                        vst = this._dataObject.GO as Visit;
                    }

                    if (vst != null)
                    {
                        // The interpreter reads through a child copy of the note's context, which
                        // is disposed once the build ends. This uses visitNote even when the visit
                        // came from _dataObject, so InitParams must have run.
                        using (Neo.Core.ObjectContext currentContext = ObjectContextFactory.CreateChildContextCopy(this.visitNote.ObjectContext, "ControlVisitAsText"))
                        {
                            // The template is chosen per user and clinical note type under the
                            // "visittext" key, then loaded through the note's read-only context.
                            Guid formatID = PrmApplication.ApplicationContext.CurrentUser.GetFormattingTemplate(vst.ClinicalNoteTypeUid, "visittext");
                            ListFormattingTemplateFactory listFormattingTemplateFactory = new ListFormattingTemplateFactory((Neo.Core.ObjectContext)this.visitNote.ReadOnlyContext);
                            ListFormattingTemplate template = listFormattingTemplateFactory.FindObject(formatID);
                            TemplateInterpreter interpreter = TemplateInterpreterUtil.Create(true);
                            // Clears the old text so the interpreter starts on an empty document.
                            textControl.ResetText();
                            interpreter.FromVisitText = true;
                            interpreter.Interpret(currentContext, template, vst.VisitUid, textControl, Guid.Empty);

                            // A field is editable when its name ends in "Comment" or equals
                            // "PatientInstruction", except "SPEandMComment"; every other field is
                            // locked. For example, "CCComment" becomes editable and is recorded,
                            // while "SPEandMComment" and "Vitals" stay locked.
                            TXTextControl.TextFieldCollectionBase.TextFieldEnumerator textCollection = textControl.TextFields.GetEnumerator();
                            while (textCollection.MoveNext())
                            {
                                TXTextControl.TextField fieldCollection = (TXTextControl.TextField)textCollection.Current;

                                string fieldName = ExtractFieldNameFromField(fieldCollection.Name);

                                if (fieldName.EndsWith("Comment") || fieldName.Equals("PatientInstruction"))
                                {
                                    if (!fieldName.Equals("SPEandMComment"))
                                    {
                                        ((TXTextControl.TextField)fieldCollection).Editable = true;
                                        // A repeated field name overwrites the recorded text, so
                                        // the last field with that name wins.
                                        if (inValues.ContainsKey(fieldName))
                                        {
                                            inValues[fieldName] = fieldCollection.Text;
                                        }
                                        else
                                        {
                                            inValues.Add(fieldName, fieldCollection.Text);
                                        }
                                    }
                                    else
                                    {
                                        ((TXTextControl.TextField)fieldCollection).Editable = false;
                                    }
                                }
                                else
                                {
                                    ((TXTextControl.TextField)fieldCollection).Editable = false;
                                }
                            }

                            // Collapses the selection to position 1 with zero length.
                            textControl.Selection = new TXTextControl.Selection(1, 0);                            
                            // A read-only template locks the whole document and turns off undo;
                            // otherwise the document is ReadAndSelect, with undo on.
                            this.textControl.EditMode = template.IsReadOnly ? TXTextControl.EditMode.ReadOnly : TXTextControl.EditMode.ReadAndSelect;
                            textControl.AllowUndo = !template.IsReadOnly;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the part of a field name between the first "." and the next space, or the end.
        /// "Visit.CCComment 2" gives "CCComment". With no ".", IndexOf gives -1, so start is 0 and
        /// "PlanComment" comes back whole; "Visit." gives an empty string.
        /// </summary>
        private string ExtractFieldNameFromField(string text)
        {
            string textPart;
            int start = text.IndexOf(".") + 1;
            int end = text.IndexOf(" ", start);
            if (end == -1)
            {
                end = text.Length;
            }
            textPart = text.Substring(start, end - start);

            return textPart;
        }

        /// <summary>
        /// Writes back the editable fields whose text changed since BuildText, using the same name
        /// rule as BuildText. Fields missing from inValues are skipped. Each changed field sets the
        /// matching property on the last VisitComment of visitNote.Visit and calls UpdateCompleted;
        /// a name with no branch below, such as "OtherComment", changes nothing.
        /// </summary>
        private void FindUpdates()
        {
            TXTextControl.TextFieldCollectionBase.TextFieldEnumerator textCollection = textControl.TextFields.GetEnumerator();
            while (textCollection.MoveNext())
            {
                TXTextControl.TextField fieldCollection = (TXTextControl.TextField)textCollection.Current;

                string fieldName = ExtractFieldNameFromField(fieldCollection.Name);

                if (fieldName.EndsWith("Comment") || fieldName.Equals("PatientInstruction"))
                {
                    if (!fieldName.Equals("SPEandMComment"))
                    {
                        if (inValues.ContainsKey(fieldName))
                        {
                            string origValue;
                            if (inValues.TryGetValue(fieldName, out origValue))
                            {
                              if (origValue != fieldCollection.Text)
                              {
                                VisitComment comment = FNCDefinition.GetLastVisitComment(visitNote.Visit);

                                // Field names map to VisitComment properties whose names differ in
                                // places: ServicesOrderedComment goes to SOComment,
                                // ServicesPerformedComment to SPComment, and VitalsComment to
                                // VitalComment.
                                if (fieldName.Equals("CCComment"))
                                {
                                    comment.CCComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("HPIComment"))
                                {
                                    comment.HpiComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("ROSComment"))
                                {
                                    comment.RosComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("PEComment"))
                                {
                                    comment.PEComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("DXComment"))
                                {
                                    comment.DXComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("RXComment"))
                                {
                                    comment.RXComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("ServicesOrderedComment"))
                                {
                                    comment.SOComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("ServicesPerformedComment"))
                                {
                                    comment.SPComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("VitalsComment"))
                                {
                                    comment.VitalComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("PlanComment"))
                                {
                                    comment.PlanComment = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                                else if (fieldName.Equals("PatientInstruction"))
                                {
                                    comment.PatientInstruction = fieldCollection.Text;
                                    comment.UpdateCompleted(null);
                                }
                              }
                            }
                        }
                    }
                }
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {            
            // Re-renders from current data, replacing the fields and the recorded values.
            BuildText(true);
        }

        public int ImageIndex
        {
            get { return 160; }
        }

        public State State
        {
            // Docks the control on the right, using the docking library's State enum.
            get { return State.DockRight; }
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            // Delegates searching to the text control's own Find.
            textControl.Find();
        }
    }
}
