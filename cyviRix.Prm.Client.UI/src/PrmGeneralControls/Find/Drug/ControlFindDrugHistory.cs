namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
   using System;
   using System.Collections;
   using System.ComponentModel;
   using System.Windows.Forms;
   using FarPoint.Win.Spread;
   using Framework = Neo.Framework;
   using Qualifiers = Neo.Core.Qualifiers;
   using Core = Neo.Core;
   using BusinessObject = cyviRix.Prm.BusinessObject;
   using Client.UI.BaseControls;

   /// <summary>
   /// Find control for the drug history.
   /// </summary>
   [DesignTimeVisible(false)]
   public class ControlFindDrugHistory : ControlFindDrugBase
   {
      /// <summary>
      /// Constructor
      /// </summary>
      public ControlFindDrugHistory() : base()
      {
         this.InitializeComponent();
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="findDBAccess"></param>
      public ControlFindDrugHistory(FindDBAccess findDBAccess) : base(findDBAccess)
      {
         InitializeComponent();
      }

      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         this.textExternalId.BeginInit();
         this.textAlternative.BeginInit();
         this.textName.BeginInit();
         this.SuspendLayout();

         this.textExternalId.Visible = false;
         this.labelExternalId.Visible = false;

         this.Name = "ControlFindDrugHistory";

         this.textExternalId.EndInit();
         this.textAlternative.EndInit();
         this.textName.EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      /// <summary>
      /// OnSelectCurrentItem
      /// </summary>
      protected override void SelectCurrentItem()
      {
         if (this.GUID != Guid.Empty)
         {
            // -1 means "not found"; it stays -1 unless both the list lookup and the row lookup
            // succeed.
            int rowIndex = -1;

            // Look up the object behind the remembered GUID in the current result list, filtering
            // on the configured GUID column.
            Core.IEntityObjectList foundObject = ((Core.IEntityObjectList)this.FindDBAccess.EntityObjectResultList).Find(this.FindDBAccess.XmlFindAttributes.GuidColumn + "={0}",
               this.GUID);
            if (foundObject.Count > 0)
            {
               // The object may be in the result list but not bound to a spread row, so a null row
               // leaves the index at -1 and nothing is scrolled.
               Row foundRow = this.Spread.GetRowForDataObject(foundObject[0]);
               if (foundRow != null)
               {
                  rowIndex = foundRow.Index;
               }
            }

            // Scroll to the row of the object if it is found
            if (rowIndex != -1)
            {
               this.Spread.ActiveRowIndex = rowIndex;
               this.Spread.ShowRow(rowIndex, VerticalPosition.Center);
            }
         }
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // Set after base.OnLoad so this default wins over whatever the base load applied; the
         // history search therefore starts with inactive drugs included.
         this.checkIncludeInactive.Checked = true;
      }

      /// <summary>
      /// Search the item
      /// </summary>
      public override void OnSearch()
      {
         // Clear the loaded flag for this view so the search queries the database again instead of
         // reusing rows already in the context.
         this.FindDBAccess.ObjectContext.UnMarkAsLoaded(typeof(BusinessObject.ViewFindDrugHistory));

         base.OnSearch();
      }

      protected override void AppendFindQualifier(Qualifiers.DynamicQualifier qualifier, ArrayList udfParameters)
      {
         string name = string.Empty;
         string externalId = string.Empty;
         // Any alternative name shown from a previous equivalent-drug lookup is cleared before a
         // new search.
         this.textAlternative.Text = string.Empty;

         // The udf parameters are positional: brand, generic and user-defined flags (1 or 0), then
         // name, then external id. Changing the order changes what the stored procedure receives.
         if (this.checkBrand.Checked)
         {
            udfParameters.Add(1);
         }
         else
         {
            udfParameters.Add(0);
         }

         if (this.checkGeneric.Checked)
         {
            udfParameters.Add(1);
         }
         else
         {
            udfParameters.Add(0);
         }

         if (this.checkUserDefined.Checked)
         {
            udfParameters.Add(1);
         }
         else
         {
            udfParameters.Add(0);
         }

         if (!UtilityLibrary.Uty.IsStringEmpty(this.textName.Text))
         {
            // The name becomes a prefix match, for example "aspi" becomes "aspi%" after
            // PrepareFDBSearchString. An empty name is passed as an empty string.
            name = PrepareFDBSearchString(this.textName.Text) + "%";
         }
         udfParameters.Add(name);

         externalId = this.textExternalId.Text;
         if (!UtilityLibrary.Uty.IsStringEmpty(externalId))
         {
            // Trimmed and suffixed the same way, for example " 123 " becomes "123%".
            externalId = externalId.Trim() + "%";
         }
         udfParameters.Add(externalId);

         // Qualifier is not going to be used, however, both qualifier and udfParameters are passed into FindStoredProcedure.
         qualifier.Clear();
         
         // These conditions are added after the clear, so the qualifier only holds the active-drug
         // filters, and only when inactive drugs are excluded.
         if (!this.checkIncludeInactive.Checked)
         {
            qualifier.AppendCondition("ObsoleteDate", null);
            qualifier.AppendCondition("StatusCode", "0");
            qualifier.AppendCondition("Inactive", false);
         }
      }

      /// <summary>
      /// Load Equivalent Drug Name
      /// </summary>
      /// <param name="row"></param>
      /// <param name="column"></param>
      /// <param name="includeBrandName"></param>
      /// <param name="includeGenericName"></param>
      /// <param name="includeObsolete"></param>
      public override void LoadEquivalentDrugName(int row, int column, int includeBrandName, int includeGenericName, 
         int includeObsolete)
      {
         string name = "LoadViewFindEquivalentDrugHistory";
         int medIDIndex = this.Spread.GetColumnIndexByName("MEDID");
         // The equivalent lookup is keyed on the MEDID column of the chosen row; the column
         // argument is not used.
         int medId = Convert.ToInt32(this.Spread.Cells[row, medIDIndex].Value);
         
         BusinessObject.ViewFindDrugHistoryFactory factory = new BusinessObject.ViewFindDrugHistoryFactory(this.DataObject.Context);
         // Replaces the current result list with the equivalent drugs, limited to the configured
         // maximum row count.
         this.FindDBAccess.EntityObjectResultList = factory.FindStoredProcedure(name, 
            "@medid",               medId,
            "@includeBrandName",    includeBrandName,
            "@includeGenericName",  includeGenericName,
            "@includeObsolete",     includeObsolete,
            "@maxRows",             this.FindDBAccess.XmlFindAttributes.MaxRows);
      }

      /// <summary>
      /// Converts a qualifier built outside the find control into the stored procedure parameters
      /// (brand, generic, user defined, name and external id).
      /// </summary>
      /// <param name="fromControlFindBase">true if the method is called from Find control</param>
      /// <param name="controlContext"></param>
      /// <param name="qualifier"></param>
      /// <param name="udfParameters"></param>
      public static void AppendFindQualifierContext(bool fromControlFindBase, UtilityLibrary.ControlContext controlContext, 
         Qualifiers.DynamicQualifier qualifier, ArrayList udfParameters)
      {
         // If not called by ControlFindBase
         if (!fromControlFindBase)
         {
            // Nothing is added when called from the find control, because AppendFindQualifier has
            // already filled udfParameters.
            string name = string.Empty;
            string externalId = string.Empty;

            // Only the first qualifier parameter is read: it is the external id when an ExternalID
            // predicate exists, otherwise it is taken as the name.
            if (qualifier.Parameters.Length != 0)
            {
               if (qualifier.Predicates.Contains("ExternalID"))
               {
                  externalId = (string) qualifier.Parameters[0];
               }
               else
               {
                  name = qualifier.Parameters[0].ToString();
               }
            }

            // Qualifier will NOT be used because at the db level a stored procedure is not able to take the qualifier as an input,
            // in this case, the stored procedure will be overriden to udfParameters
            qualifier.Clear();
            // With an outside qualifier, all three categories (brand, generic, user-defined) are
            // always searched, in the same positional order used by AppendFindQualifier.
            udfParameters.Add(1);   //@brand
            udfParameters.Add(1);   //@generic
            udfParameters.Add(1);   //@udd

            // add the name parameter
            if (!UtilityLibrary.Uty.IsStringEmpty(name))
            {
               name = PrepareFDBSearchString(name) + "%";
            }
            udfParameters.Add(name);

            // add the external id parameter
            if (!UtilityLibrary.Uty.IsStringEmpty(externalId))
            {
               // Unlike the control path, the external id here is not trimmed before the wildcard
               // is added.
               externalId += "%";
            }
            udfParameters.Add(externalId);
         }
      }
   }
}
