/*
 * A search panel for claim format value type types that reuses ControlFindGeneric with the
 * include-inactive checkbox hidden. The static AppendFindQualifierContext adds a
 * UserSelectableType = true condition when the control context holds that key.
 */
using System.Collections;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
  /// <summary>
  /// Summary description for ControlFindListClaimFormatValueTypeType.
  /// </summary>
  public class ControlFindListClaimFormatValueTypeType : ControlFindGeneric
  {
    protected ControlFindListClaimFormatValueTypeType()
    {
    }

    public ControlFindListClaimFormatValueTypeType(FindDBAccess findDBAccess)
      : base(findDBAccess)
    {
      this.checkIncludeInactive.Visible = false;
    }

    #region Code to add qualifiers that are not based on data fields
    /// <summary>
    /// fromControlFindBase and udfParameters are not read, so the condition is added whoever calls
    /// this.
    /// </summary>
    public static void AppendFindQualifierContext(bool fromControlFindBase, cyviRix.Prm.Client.UtilityLibrary.ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
    {
      if (controlContext.Contains("UserSelectableType"))
      {
        qualifier.AppendCondition("UserSelectableType", true);
      }
    }
    #endregion

    private void InitializeComponent()
    {
      ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
      this.SuspendLayout();
      // 
      // checkIncludeInactive
      // 
      this.checkIncludeInactive.Visible = false;
      // 
      // ControlFindListClaimFormatValueTypeType
      // 
      this.Name = "ControlFindListClaimFormatValueTypeType";
      ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
