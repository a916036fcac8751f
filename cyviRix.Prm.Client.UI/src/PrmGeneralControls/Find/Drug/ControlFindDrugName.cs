/*
 * Adapts the shared drug find control to search drug names. It hides the user-defined checkbox and
 * the external-id field, and adds an "Include Medical Devices" checkbox. Each search first clears
 * the context's loaded mark for the ViewFindDrugName type and then runs the base search. Before
 * the base class builds its parameters, a condition excluding medical devices is added to the
 * qualifier unless the new box is checked. Equivalent names for a grid row are loaded by a stored
 * procedure keyed on that row's MNID cell.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
   using System;
   using System.Collections;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using FarPoint.Win.Spread;

   using Core = Neo.Core;
   using Framework = Neo.Framework;
   using Qualifiers = Neo.Core.Qualifiers;

   using BusinessObject = cyviRix.Prm.BusinessObject;
   using Client.UI.BaseControls;

   /// <summary>
   /// Find control for drug names.
   /// </summary>
   [DesignTimeVisible(false)]
   public class ControlFindDrugName : ControlFindDrugBase
   {
      /// <summary>
      /// Created in InitializeComponent and read only by AppendFindQualifier, where leaving it
      /// unchecked filters medical devices out.
      /// </summary>
      protected PrmCheckBox checkIsMedicalDevice;

      /// <summary>
      /// Constructor
      /// </summary>
      public ControlFindDrugName() : base()
      {
         this.InitializeComponent();
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="findDBAccess"></param>
      public ControlFindDrugName(FindDBAccess findDBAccess) : base(findDBAccess)
      {
         InitializeComponent();
      }

      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         this.checkIsMedicalDevice = new PrmCheckBox();
         this.textExternalId.BeginInit();
         this.textAlternative.BeginInit();
         this.textName.BeginInit();
         this.SuspendLayout();

         this.checkUserDefined.Visible = false;
         this.checkUserDefined.Checked = false;

         this.textExternalId.Visible = false;
         this.labelExternalId.Visible = false;

         // checkIsMedicalDevice
         this.checkIsMedicalDevice.AutoSize = true;
         this.checkIsMedicalDevice.Checked = false;
         this.checkIsMedicalDevice.CheckState = CheckState.Unchecked;
         this.checkIsMedicalDevice.Location = new Point(6, 108);
         this.checkIsMedicalDevice.Name = "checkIsMedicalDevice";
         this.checkIsMedicalDevice.Size = new Size(158, 22);
         this.checkIsMedicalDevice.TabIndex = 17;
         this.checkIsMedicalDevice.Text = "Include Medical Devices";
         this.Controls.Add(checkIsMedicalDevice);

         this.Name = "ControlFindDrugName";
         this.Size = new System.Drawing.Size(400, 138);

         this.textExternalId.EndInit();
         this.textAlternative.EndInit();
         this.textName.EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      /// <summary>
      /// Search the item
      /// </summary>
      public override void OnSearch()
      {
         // This must come before base.OnSearch, so the search runs on a context that no longer
         // marks this view type as loaded.
         this.FindDBAccess.ObjectContext.UnMarkAsLoaded(typeof(BusinessObject.ViewFindDrugName));

         base.OnSearch();
      }

      /// <summary>
      /// Load Equivalent Drug Name
      /// </summary>
      /// <param name="row">
      /// Re: row to retrieve data
      /// </param>
      /// <param name="column">
      /// Re: column
      /// </param>
      /// <param name="includeBrandName">
      /// Re: whether to include brand name
      /// </param>
      /// <param name="includeGenericName">
      /// Re: whether to include generic name
      /// </param>
      /// <param name="includeObsolete">
      /// Re: whether to include obsolete
      /// </param>
      public override void LoadEquivalentDrugName(int row, int column, int includeBrandName, int includeGenericName,
         int includeObsolete)
      {
         string name = "LoadViewFindEquivalentDrugName";
         int mnidIndex = this.Spread.GetColumnIndexByName("MNID");
         // Convert.ToInt32 turns a null cell into 0 and throws on a non-numeric value.
         int mnId = Convert.ToInt32(this.Spread.Cells[row, mnidIndex].Value);

         BusinessObject.ViewFindDrugNameFactory factory = new BusinessObject.ViewFindDrugNameFactory(this.DataObject.Context);
         // Replaces the current result list with the stored procedure's rows, capped at the
         // configured MaxRows. The column argument is not used.
         this.FindDBAccess.EntityObjectResultList = factory.FindStoredProcedure(name,
            "@mnid", mnId,
            "@includeBrandName", includeBrandName,
            "@includeGenericName", includeGenericName,
            "@includeObsolete", includeObsolete,
            "@maxRows", FindDBAccess.XmlFindAttributes.MaxRows);
      }

      protected override void AppendFindQualifier(Qualifiers.DynamicQualifier qualifier, ArrayList udfParameters)
      {
         if (!this.checkIsMedicalDevice.Checked)
         {
            // When the box is checked, no condition is added and medical devices stay in the
            // results.
            qualifier.AppendCondition("IsMedicalDevice", 0);
         }

         base.AppendFindQualifier(qualifier, udfParameters);
      }
   }
}
