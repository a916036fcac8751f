/*
 * Pairs a general note type picker with a list of notes. The embedded find control picks a
 * ListGeneralNoteType row. SelectedUid stores that type's key in the control context under
 * GeneralNoteTypeUid, and AppendFindQualifierContext turns the key into a filter on the note
 * search. Selection changes raise SelectedItemChanged for IPrmRtfNoteFind consumers. When
 * UseGeneralNoteSecurity is set, access is judged by the selected note type instead of the base
 * rule.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary> 
    /// Summary description for ControlFindGeneralNote.
    /// </summary>
    public class ControlFindGeneralNote : ControlFindGenericSelect, IPrmRtfNoteFind
    {
        /// <summary>
        /// Read by GetSecurityAccessControl; it is set only through the write-only
        /// UseGeneralNoteSecurity property.
        /// </summary>
        protected bool useGeneralNoteSecurity;

        private System.ComponentModel.IContainer components;

        public ControlFindGeneralNote()
            :base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Both constructors configure find identically, so a change made in one must be
            // mirrored in the other.
            this.labelFind.Text = "General Note Type";
            find.FindTableName = "ListGeneralNoteType";
            find.ColumnName = "GeneralNoteTypeUid";
            find.ControlContextKey = "GeneralNoteTypeUid";

            find.SelectionChanged += new EventHandler(find_SelectionChanged);
        }

        public ControlFindGeneralNote(FindDBAccess findDBAccess) 
            : base( findDBAccess )
        {
            InitializeComponent();

            this.labelFind.Text = "General Note Type";
            find.FindTableName = "ListGeneralNoteType";
            find.ColumnName = "GeneralNoteTypeUid";
            find.ControlContextKey = "GeneralNoteTypeUid";

            find.SelectionChanged += new EventHandler(find_SelectionChanged);
        }

        public override SecurityMask GetSecurityAccessControl()
        {
            if ( !useGeneralNoteSecurity )
                return base.GetSecurityAccessControl();

            // The permission is looked up for the selected type's Guid under the note-type
            // security key; with no selection, Guid.Empty is passed.
            SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.
                GetPermission(find.SelectedGuid, SystemGuid.Security_GeneralNoteTypeNotes );

            return mask;
        }

        public override void Prepopulate()
        {
            // 檢查 Selected 的 Guid 是否合法
            if (find.SelectedGuid == Guid.Empty)
            {
                // 選取的 GN Type 是無效的 Guid 則清空 Spread
                Spread.EntityList = null;
            }
            else
            {
                // 重新向 DB 取得 GN Note Type
                base.Prepopulate();
            }
        }

        /// <summary>
        /// Hands back the existing context instead of building a new one, so the GeneralNoteTypeUid
        /// entry written by SelectedUid is what the search sees.
        /// </summary>
        public override ControlContext GenerateControlContext()
        {
            // 回傳原本的 ControlContext
            return base.ControlContext;
        }

        private void find_SelectionChanged(object sender, EventArgs e)
        {
            // The PrmCursor lasts only while the event is raised and is disposed when the using
            // block ends, even if a handler throws.
            using( new PrmCursor( this ) )
            {
                OnSelectedItemChanged();
            }
        }


        #region 重載
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext,
            DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // Applies the type filter only for calls not coming from ControlFindBase, and only
            // when the context holds the key; with no type chosen, no type condition is added.
            if (fromControlFindBase == false)
            {
                if (controlContext.Contains("GeneralNoteTypeUid"))
                {
                    qualifier.AppendCondition("GeneralNoteTypeUid",
                        controlContext["GeneralNoteTypeUid"]);
                }
            }
        }
        #endregion

        #region IPrmRtfNoteFind Members
        public Guid SelectedUid
        {
            get
            {
                return find.SelectedGuid;
            }
            set
            {
                // Any old entry is removed first so the context never carries a stale type.
                // Guid.Empty leaves the key absent, so AppendFindQualifierContext then adds no
                // type filter.
                if (this.ControlContext.Contains("GeneralNoteTypeUid"))
                    this.ControlContext.Remove("GeneralNoteTypeUid");
                if (value != Guid.Empty)
                    this.ControlContext.Add("GeneralNoteTypeUid", value, true, true);
                // The find control is loaded with the new value only after the context has been
                // updated, including when the value is Guid.Empty.
                find.LoadData(value);
            }
        }
        #endregion

        #region IPrmRtfNoteFind Events
        public event EventHandler SelectedItemChanged;
        protected void OnSelectedItemChanged()
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, EventArgs.Empty);
            }
        } 
        #endregion

        #region IPrmRtfNoteFind Properties
        public bool UseGeneralNoteSecurity
        {
            set
            {
                useGeneralNoteSecurity = value;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // find
            // 
            this.find.BackColor = System.Drawing.Color.White;
            this.find.Size = new System.Drawing.Size(230, 22);
            // 
            // textExternalId
            // 
            this.textExternalId.MaximumSize = new System.Drawing.Size(32000, 22);
            // 
            // textName
            // 
            this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // ControlFindGeneralNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlFindGeneralNote";
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
