using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindPracticeForm.
    /// </summary>
    public class ControlFindPracticeForm : ControlFindGeneric
    {
        private Guid _deleteAttachmentGroupId = Guid.Empty;

        protected ControlFindPracticeForm()
            : base()
        {
            InitializeComponent();
        }

        public ControlFindPracticeForm(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            this.textExternalId.Location = new System.Drawing.Point(74, 4);
            this.textName.Location = new System.Drawing.Point(74, 32);
            this.textName.Size = new System.Drawing.Size(359, 20);
            checkIncludeInactive.Location = new System.Drawing.Point(8, 71);
            checkIncludeHidden.Location = new System.Drawing.Point(210, 71);
            checkOnlyUserDefined.Location = new System.Drawing.Point(210, 97);
            checkUserDefined.Location = new System.Drawing.Point(8, 97);
            this.Name = "ControlFindPracticeForm";
            this.Size = new System.Drawing.Size(446, 128);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override bool AllowDelete(Guid guid)
        {
            _deleteAttachmentGroupId = Guid.Empty;

            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Qualifier qualifier = Qualifier.Format("PracticeFormUid={0}", guid);
                FetchSpecification fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPracticeFormPatient)))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    Spans = new string[] { "Patient", "Patient.Person" },
                    FetchLimit = 5
                };

                IEntityObjectList rels = objectContext.GetObjects(fetchSpec, false, GetObjectsRules.Default | GetObjectsRules.Default);
                if (rels != null && rels.Count > 0)
                {
                    string text = string.Empty;
                    Dictionary<Guid, string> pNames = new Dictionary<Guid, string>();
                    foreach (RelPracticeFormPatient rel in rels)
                    {
                        pNames.Add(rel.Person.Person.PersonUid, rel.Person.Person.FullName);
                    }
                    foreach (KeyValuePair<Guid, string> key in pNames.OrderBy(key => key.Value))
                    {
                        text += key.Value + Environment.NewLine;
                    }
                    text = "The selected form is currently assigned to the following patients and cannot be deleted." + Environment.NewLine + Environment.NewLine + text + Environment.NewLine + "For each patient, please visit Patient Demographics and unassign this Practice Form and then delete the form.";
                    MessageBox.Show(this, text, "Cannot Delete Form", MessageBoxButtons.OK);
                    return false;
                }
            }

            ListPracticeForm form = FindDBAccess.ObjectContext.GetLocalObject<ListPracticeForm>(guid);
            if (form != null && form.AttachmentGroupUid != Guid.Empty && form.AttachmentGroup != null)
            {
                _deleteAttachmentGroupId = form.AttachmentGroup.AttachmentGroupUid;
            }

            return true;
        }

        protected override void OnPrmObjectDeleted(string typeName, string objectName, Guid objectUid)
        {
            if (_deleteAttachmentGroupId == Guid.Empty)
            {
                base.OnPrmObjectDeleted(typeName, objectName, objectUid);
                return;
            }

            try
            {
                using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    Qualifier qualifier = Qualifier.Format("AttachmentGroupUid={0}", this._deleteAttachmentGroupId);
                    FetchSpecification fetchSpec = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(AttachmentGroup))) { Qualifier = qualifier, NoLock = true };
                    IEntityObjectList groups = oc.GetObjects(fetchSpec, false, GetObjectsRules.Default | GetObjectsRules.Default);
                    if (groups != null && groups.Count > 0 && groups[0] != null)
                    {
                        AttachmentGroup group = (AttachmentGroup)groups[0];
                        if (group.AttachmentAttachmentGroup != null && group.AttachmentAttachmentGroup.Count > 0 && group.AttachmentAttachmentGroup[0] != null)
                        {
                            Attachment att = group.AttachmentAttachmentGroup[0];
                            att.Delete();
                        }
                        group.Delete();
                        oc.SaveChanges();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                _deleteAttachmentGroupId = Guid.Empty;
            }
            base.OnPrmObjectDeleted(typeName, objectName, objectUid);
        }

        /// <summary>
        /// Append qualifer information.
        /// </summary>
        /// 
        /// <param name="fromControlFindBase">if this function is called outside the ControlFindBase</param>
        /// <param name="controlContext">control context</param>
        /// <param name="qualifier">the Neo qualifier</param>
        /// <param name="udfParameters">the udf parameter list</param>
        /// 
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
        }
    }
}
