/*
 * Searches for person accounts and lets the user open one for editing. The data-access class
 * builds a dynamic qualifier from the typed name, external ids, tag and row guid. It adds a
 * condition only where the find attributes name a column and the matching value is present, then
 * runs the base search. The control gives the base find screen its name box and no external id
 * field. Its edit dialog either loads an existing account or creates a new one for the person held
 * in the control context.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find DBAccess for ControlFindPersonFind.
	/// </summary>
	public class ControlFindPersonFindDBAccess : cyviRix.Prm.Client.UI.BaseControls.FindDBAccess
	{
        public ControlFindPersonFindDBAccess( ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes )
			: base( objectContext, selectedItemsCollection, findTableName, xmlFindAttributes )
		{
		}

		/// <summary>
		/// All conditions go into one qualifier, and an empty input adds nothing. A call with no
		/// name, id, tag or guid therefore carries only the inactive filter and whatever the
		/// context adds.
		/// </summary>
		protected override void Find( string externalId, string name, Guid guid, string tag )
		{
			string firstName;
			string lastName;
            // The name is split first so the last-name and first-name parts can each get their own
            // like condition below.
            SplitName( name, out firstName, out lastName );

            DynamicQualifier qualifier = new DynamicQualifier();
            ArrayList udfParameters = new ArrayList();

			if ( !Uty.IsStringEmpty( XmlFindAttributes.GuidColumn ) && guid != Guid.Empty )
			{
				qualifier.AppendCondition( XmlFindAttributes.GuidColumn, guid );
			}

			if ( !Uty.IsStringEmpty( XmlFindAttributes.ExternalIdColumn ) && !Uty.IsStringEmpty( externalId ) )
			{
                if ( XmlFindAttributes.ExternalIdWildcard )
                {
                    // Several ids may be typed with semicolons between them; for example "A1;B2"
                    // yields two values. These are matched by pattern here, or by exact equality
                    // combined with OR in the else branch.
                    qualifier.AppendConditionMultiLike( XmlFindAttributes.ExternalIdColumn, externalId.Split(';'), false, true );
                }
                else
                {
                    qualifier.AppendMultipleOrCondition( XmlFindAttributes.ExternalIdColumn, DynamicQualifier.ComparisonType.Equal, externalId.Split( ';' ) );
                }
			}

			if ( !Uty.IsStringEmpty( XmlFindAttributes.TagColumn ) && !Uty.IsStringEmpty( tag ) )
			{
				qualifier.AppendCondition( XmlFindAttributes.TagColumn, tag );
			}

			// When an inactive column is configured, only rows holding 0 in it are returned,
			// whatever the other inputs are.
			if ( !Uty.IsStringEmpty( XmlFindAttributes.InactiveColumn ) )
			{
				qualifier.AppendCondition( XmlFindAttributes.InactiveColumn, 0 );
			}

			if ( !Uty.IsStringEmpty( lastName ) )
			{
				qualifier.AppendConditionLike( "LastName", lastName, false, true );
			}

			if ( !Uty.IsStringEmpty( firstName ) )
			{
				qualifier.AppendConditionLike( "FirstName", firstName, false, true );
			}

            // Lets the base class add context conditions and user-defined-function parameters
            // before the list is turned into an array for the query.
            AppendFindQualifierContext( false, qualifier, udfParameters );

			Find( qualifier, udfParameters.ToArray(), false );
		}
        public static void SplitName( string name, out string firstName, out string lastName )
        {
            //name is in the form of last name, comma, possible space, first name and possibly additional name(s)
            string firstAndMiddle;
            string remainder;
            // The utility returns the last name before the first name, so the out arguments are
            // passed in the opposite order to this method's own signature. The first-and-middle
            // part and the remainder are dropped.
            Uty.SplitName( name, out lastName, out firstName, out firstAndMiddle, out remainder );
        }
	}

    public class ControlFindPersonAccount : ControlFindBase
    {
        private PrmLabel labelName;
        private PrmTextBox textName;
        private PrmCheckBox checkIncludeInactive;
        private System.ComponentModel.IContainer components;

        public ControlFindPersonAccount( FindDBAccess findDBAccess )
            : base( findDBAccess )
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
                components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point( 4, 4 );
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size( 44, 20 );
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textName
            // 
            this.textName.AllowModifiedEvent = true;
            this.textName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textName.ColumnName = "Name";
            this.textName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textName.Label = this.labelName;
            this.textName.Location = new System.Drawing.Point( 52, 4 );
            this.textName.Name = "textFilename";
            this.textName.Required = false;
            this.textName.Size = new System.Drawing.Size( 276, 20 );
            this.textName.TabIndex = 1;
            this.textName.Text = "";
            this.textName.ToolTipText = "";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AllowModifiedEvent = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkIncludeInactive.Location = new System.Drawing.Point( 4, 32 );
            this.checkIncludeInactive.Modified = false;
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size( 184, 16 );
            this.checkIncludeInactive.TabIndex = 2;
            this.checkIncludeInactive.Text = "Include inactive items in search";
            // 
            // ControlFindPersonAccount
            // 
            this.Controls.Add( this.checkIncludeInactive );
            this.Controls.Add( this.textName );
            this.Controls.Add( this.labelName );
            this.Name = "ControlFindPersonAccount";
            this.Size = new System.Drawing.Size( 332, 52 );
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout( false );

        }

        /// <summary>
        /// There is no external id field on this control, so the getter always yields an empty
        /// string.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return "";
            }
            set
            {
                string externalId = value;
            }
        }

        public override string NameText
        {
            get
            {
                return textName.Text;
            }
            set
            {
                textName.Text = value;
            }
        }

        protected override Control NameControl
        {
            get
            {
                return textName;
            }
        }
        
        protected override Control ExternalIDControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// When the context holds a PersonUid entry, results are limited to that person's accounts.
        /// The cast assumes the entry is a Guid.
        /// </summary>
        public static void AppendFindQualifierContext( bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters )
        {
            if ( controlContext[ "PersonUid" ] != null )
            {
                qualifier.AppendCondition( "PersonUid", (Guid)controlContext[ "PersonUid" ] );
            }
        }

        /// <summary>
        /// Returns true and writes the account's uid into guidParm only when the user confirms the
        /// edit form with OK. If the guid matches no account, or the form is cancelled, guidParm is
        /// left unchanged and the method returns false.
        /// </summary>
        public override bool ModifyDialog( ref Guid guidParm )
        {
            // The object context stays open for the whole dialog, so the account loaded or created
            // in it stays usable while the form edits it.
            using ( ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
            {
                //Check if account does not exist
                BusinessObject.Account account = null;
                if ( guidParm != Guid.Empty )
                {
                    AccountFactory factory = new AccountFactory( objectContext );
                    account = factory.FindObject(guidParm);
                }
                else
                {
                    // A new account needs an owning person, so an empty guid without a Guid
                    // PersonUid in the context throws before anything is created.
                    if ( ControlContext[ "PersonUid" ] == null || !( ControlContext[ "PersonUid" ] is Guid ))
                    {
                        throw new Exception( "Invalid context: Guid expected in ControlFindArgs." );
                    }
                    account = BusinessObject.Account.NewPersonAccount( (Guid)ControlContext[ "PersonUid" ], objectContext );
                }

                if ( account != null )
                {
                    ControlAccount controlCompany =
                        (ControlAccount)PrmDOUserControl.CreateControl( "ControlAccount", new object[] { account } );
                    //Create a new FormEdit, which will display the control we just created.
                    using ( FormEdit form = new FormEdit( "Account", account.AccountUid, controlCompany ) )
                    {
                        // The dialog is owned by this control's parent window.
                        if ( form.ShowDialog( this.Parent ) == DialogResult.OK )
                        {
                            guidParm = account.AccountUid;
                            return true;
                        }
                    }
                }
                return false;
            }
        }
    }
}
