/*
 * Lays out four captioned fields for a ListCpp palette, presets them from the finder's values when
 * the palette is new, and on save sets the type and adds the specialty, clinic center and provider
 * links. Only the name and specialty fields are bound to palette columns; the clinic center and
 * provider finders are unbound, and their choices reach the data only through link objects made in
 * SaveData. LoadData must run after the data object is set, since it reads IsCreated to decide
 * what is preset and editable.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FNC
{
    /// <summary>
    /// The header of a common problem palette (ListCpp): its name and specialty, and for a new
    /// palette the clinic center and provider it is made for. The palette type and the starting
    /// clinic center, provider and specialty come from the finder that opened it.
    /// </summary>
    public class ControlAddCPP : PrmDOUserControl
    {
        private readonly Guid clinicCenterUid;
        private readonly Guid providerUid;
        private readonly Guid specialtyUid;
        /// <summary>
        /// A negative type leaves the palette's Type unchanged on save.
        /// </summary>
        private readonly short cppType;
        private readonly PrmTextBox textName = new PrmTextBox { ColumnName = "Name", ControlContextKey = "Name", Required = true, Size = new Size(300, 22) };
        private readonly FindTextControl findSpecialty = new FindTextControl { ColumnName = "SpecialtyUid", ControlContextKey = "SpecialtyUid", FindTableName = "ListSpecialty", NameColumnName = "Specialty.Name", Size = new Size(300, 22) };
        /// <summary>
        /// Not bound to any column and not fed by the parent data object, so these finders start
        /// empty unless LoadData presets them.
        /// </summary>
        private readonly FindTextControl findClinicCenter = new FindTextControl { FindTableName = "ListClinicCenter", AutoUseParentDataObject = false, Size = new Size(300, 22) };
        private readonly FindTextControl findProvider = new FindTextControl { FindTableName = "ViewProvider", AutoUseParentDataObject = false, Size = new Size(300, 22) };
        /// <summary>
        /// Next free row position; each AddRow moves it 28 pixels down.
        /// </summary>
        private int top = 8;

        public ControlAddCPP(Guid clinicCenterUid, Guid providerUid, Guid specialtyUid, short cppType)
        {
            this.clinicCenterUid = clinicCenterUid;
            this.providerUid = providerUid;
            this.specialtyUid = specialtyUid;
            this.cppType = cppType;
            AddRow("Name", textName);
            AddRow("Specialty", findSpecialty);
            AddRow("Clinic Center", findClinicCenter);
            AddRow("Provider", findProvider);
            // After four rows, top is 8 + 4 × 28 = 120, so the control is 128 pixels high.
            Size = new Size(450, top + 8);
        }

        private ListCpp Cpp
        {
            get { return DataObject == null ? null : DataObject.GO as ListCpp; }
        }

        private void AddRow(string caption, Control control)
        {
            // The label sits 3 pixels below its field's top so that its text lines up with the
            // field's text.
            Controls.Add(new PrmLabel { Text = caption, Location = new Point(8, top + 3), AutoSize = true });
            control.Location = new Point(120, top);
            Controls.Add(control);
            top += 28;
        }

        public override void LoadData()
        {
            base.LoadData();
            ListCpp cpp = Cpp;
            bool isNew = cpp != null && cpp.IsCreated;
            // The finder's specialty only fills an empty specialty on a new palette; a specialty
            // that is already set wins.
            if (isNew && specialtyUid != Guid.Empty && cpp.SpecialtyUid == Guid.Empty)
                findSpecialty.LoadData(specialtyUid);
            // Only a new palette is linked here; an existing one keeps its links.
            findClinicCenter.Enabled = findProvider.Enabled = isNew;
            if (isNew)
            {
                if (clinicCenterUid != Guid.Empty) findClinicCenter.LoadData(clinicCenterUid);
                if (providerUid != Guid.Empty) findProvider.LoadData(providerUid);
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListCpp cpp = Cpp;
            // The base save runs first so its required checks can stop the save before any link is
            // made; with no ListCpp behind the data object, nothing is saved.
            if (cpp == null || !base.SaveData(bBypassRequiredCheck))
                return false;

            // Links are added only for a palette created in this session; for an existing palette,
            // only the bound fields are saved.
            if (cpp.IsCreated)
            {
                if (cppType >= 0)
                    cpp.Type = cppType;
                // Each link is made only when a value is chosen and no link for that value exists
                // yet, so saving twice adds no duplicate.
                if (findSpecialty.SelectedGuid != Guid.Empty && !cpp.SpecialtyCppCpp.Cast<SpecialtyCpp>().Any(r => r.SpecialtyUid == findSpecialty.SelectedGuid))
                {
                    SpecialtyCpp specialtyCpp = cpp.Context.CreateObject<SpecialtyCpp>();
                    specialtyCpp.SpecialtyUid = findSpecialty.SelectedGuid;
                    specialtyCpp.CppUid = cpp.CppUid;
                }
                if (findClinicCenter.SelectedGuid != Guid.Empty && !cpp.ClinicCenterCppCpp.Cast<ClinicCenterCpp>().Any(r => r.ClinicCenterUid == findClinicCenter.SelectedGuid))
                {
                    ClinicCenterCpp clinicCenterCpp = cpp.Context.CreateObject<ClinicCenterCpp>();
                    clinicCenterCpp.ClinicCenterUid = findClinicCenter.SelectedGuid;
                    clinicCenterCpp.CppUid = cpp.CppUid;
                }
                if (findProvider.SelectedGuid != Guid.Empty && !cpp.ProviderCppCpp.Cast<ProviderCpp>().Any(r => r.ProviderUid == findProvider.SelectedGuid))
                {
                    ProviderCpp providerCpp = cpp.Context.CreateObject<ProviderCpp>();
                    providerCpp.ProviderUid = findProvider.SelectedGuid;
                    providerCpp.CppUid = cpp.CppUid;
                }
            }
            return true;
        }
    }
}
