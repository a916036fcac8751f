using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
  /// <summary>
  /// Summary description for ControlFindGrowthChart.
  /// </summary>
  public class ControlFindGrowthChart : ControlFindGeneric
  {
    public ControlFindGrowthChart()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    public ControlFindGrowthChart(FindDBAccess findDBAccess)
      : base(findDBAccess)
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
      this.SuspendLayout();
      // 
      // checkOnlyUserDefined
      // 
      this.checkOnlyUserDefined.Visible = true;
      // 
      // checkUserDefined
      // 
      this.checkUserDefined.Visible = true;
      // 
      // ControlFindGrowthChart
      // 
      this.Name = "ControlFindGrowthChart";
      this.Size = new System.Drawing.Size(431, 107);
      ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }


    /// <summary>
    /// The cached ViewFindGrowthChart objects are unmarked before the base search so that it reads
    /// the rows again instead of reusing loaded ones.
    /// </summary>
    public override void OnSearch()
    {
      // clear the cached records
      FindDBAccess.ObjectContext.UnMarkAsLoaded(typeof(ViewFindGrowthChart));
      base.OnSearch();
    }

    protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
    {
      // We've gotta do this first since this control has special behavior with ControlFindBase.
      // If this function is called from ControlFindBase, we will not append these fields
      // because we must use AddCondition.

      base.AppendFindQualifier(qualifier, udfParameters);

      // Add the special stuff here.
      if (this.ControlContext.Contains("Female"))
      {
        qualifier.AppendCondition("Female", 1);
      }
      if (this.ControlContext.Contains("Male"))
      {
        qualifier.AppendCondition("Male", 1);
      }
    }

    /// <summary>
    /// Gives callers outside ControlFindBase the same sex conditions as AppendFindQualifier. With
    /// fromControlFindBase true it appends nothing, and udfParameters is never read.
    /// </summary>
    public static void AppendFindQualifierContext(bool fromControlFindBase, cyviRix.Prm.Client.UtilityLibrary.ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
    {

      if (!fromControlFindBase)
      {
        // Add the special stuff here.
        if (controlContext.Contains("Female"))
        {
          qualifier.AppendCondition("Female", 1);
        }
        if (controlContext.Contains("Male"))
        {
          qualifier.AppendCondition("Male", 1);
        }
      }
    }
  }
}
