/*
 * A base user control for edit forms whose members return defaults: no data object, single-query
 * load, a fixed-dialog border, and no name box or user-defined checkbox. A subclass enables
 * captions by overriding NameTextBox. Outside design mode, the name box's TextBoxChanged is then
 * hooked on load to raise FormCaptionChanged, and GetFormCaption returns the box's text as the
 * context.
 */
using System;
using System.ComponentModel;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmDOFormEditControl : PrmDOUserControl, IFormEditControl
    {
        public virtual PrmDataObject LoadDataObject(ObjectContext objectContext, string storedProcedure, Type businessObjectType, Guid guid)
        {
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in design mode, so the designer surface never subscribes to the name box.
            if (DesignMode)
            {
                return;
            }

            if (NameTextBox != null)
            {
                NameTextBox.TextBoxChanged += new EventHandler(NameTextBox_TextBoxChanged);
            }
        }

        void NameTextBox_TextBoxChanged(object sender, EventArgs e)
        {
            OnFormCaptionChanged();
        }

        #region IEditForm Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool SingleQueryLoad
        {
            get { return true; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.Windows.Forms.FormBorderStyle FormBorderStyle
        {
            get { return System.Windows.Forms.FormBorderStyle.FixedDialog; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual PrmTextBox NameTextBox
        {
            get { return null; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        /// <summary>
        /// The title is null here; the context is the name box's text, or null when there is no
        /// name box.
        /// </summary>
        public virtual void GetFormCaption(out string title, out string context)
        {
            title = null;
            if (NameTextBox != null)
            {
                context = NameTextBox.Text;
            }
            else
            {
                context = null;
            }
        }

        string IFormEditControl.Name
        {
            get { return this.Name; }
        }

        #endregion IEditForm Members

        public event EventHandler FormCaptionChanged;
        protected virtual void OnFormCaptionChanged()
        {
            if (FormCaptionChanged != null)
            {
                FormCaptionChanged(this, EventArgs.Empty);
            }
        }
    }
}
