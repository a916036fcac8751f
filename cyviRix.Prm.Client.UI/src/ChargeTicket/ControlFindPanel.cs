/*
 * Opens an edit dialog for a diagnosis panel or a procedure panel chosen in the generic find
 * control, and narrows find queries so that given panels are left out. ModifyDialog loads the
 * panel by uid into a new object context and picks a factory from the configured business object
 * name. If no panel is found, it creates one with a new Guid. It then shows the panel in a
 * FormEdit that hosts a ControlPanel, and on OK it passes the edited record's Guid back through
 * the ref parameter. AppendFindQualifierContext is static and keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using log4net;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.ChargeTicket
{
  public class ControlFindPanel : cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindGeneric
  {
    private System.ComponentModel.Container components = null;

    public ControlFindPanel(FindDBAccess findDBAccess)
      : base(findDBAccess)
    {
      InitializeComponent();
    }

    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }
    #endregion

    /// <summary>
    /// Returns true only when the dialog closes with OK. guidParm changes only when GuidColumn is
    /// set and non-empty; otherwise the caller keeps the Guid it passed in.
    /// </summary>
    public override bool ModifyDialog(ref Guid guidParm)
    {
      using (ObjectContext objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
      {
        // Runs the stored procedure that loads the panel by uid into objContext. The factory below
        // is built on this same context.
        objContext.FetchEntityList("LoadEditProcedurePanel", new object[] { "@uid", guidParm });

        // an ioc container would be far better but with the "EditXxxx" stored procedures this code 
        // knowing about the data objects and factories is unavoidable . . .
        ObjectFactory objectFactory = null;
        // Any business object name other than "ListDiagnosisPanel" is treated as a procedure
        // panel, both here and in the create branch below.
        if (this.XmlFindAttributes.BusinessObjectName == "ListDiagnosisPanel")
        {
          objectFactory = new ListDiagnosisPanelFactory(objContext);
        }
        else
        {
          objectFactory = new ListProcedurePanelFactory(objContext);
        }

        // A null result means no stored panel has this uid. The new object is then keyed by a
        // fresh Guid, not by guidParm.
        IEntityObject eo = objectFactory.FindObject(new object[] { guidParm });
        // must be new Procedure Panel?
        if (eo == null)
        {
          if (this.XmlFindAttributes.BusinessObjectName == "ListDiagnosisPanel")
          {
            eo = objectFactory.Context.CreateObject(typeof(ListDiagnosisPanel), new object[] { Guid.NewGuid() });
          }
          else
          {
            eo = objectFactory.Context.CreateObject(typeof(ListProcedurePanel), new object[] {Guid.NewGuid()});
          }
        }


        PrmDataObject dataObject = new PrmDataObject((IGeneralObject)eo);

        // The form is disposed when the using block ends. Whether OK or Cancel is pressed, the
        // object context is disposed after the form.
        using (BaseControls.FormEdit form = new BaseControls.FormEdit(this.XmlFindAttributes.UIName, dataObject, new ControlPanel()))
        {
          if (form.ShowDialog(this.Parent) == DialogResult.OK)
          {

            // On OK, guidParm and this.GUID both get the Guid read from the edited record, which
            // for a new panel is the freshly created one.
            if (this.XmlFindAttributes.GuidColumn != null && this.XmlFindAttributes.GuidColumn.Length > 0)
              guidParm = this.GUID = dataObject.GetGuid(this.XmlFindAttributes.GuidColumn);
            return true;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Apply criteria from DE control, e.g. IsFoundInPanel = 0;
    /// </summary>
    public static void AppendFindQualifierContext(
      bool fromControlFindBase,
      ControlContext controlContext,
      DynamicQualifier qualifier,
      ArrayList udfParameters)
    {
      // Both context keys must be present. Each item in ExcludePanels is cast to IPanel and adds
      // one NotEqual condition, so two excluded panels add two conditions on the same uid column.
      if (controlContext["ExcludePanels"] != null && controlContext["PanelUidColumnName"] != null)
      {
        foreach (IPanel panel in (IList)controlContext["ExcludePanels"])
        {
          qualifier.AppendCondition((String)controlContext["PanelUidColumnName"], DynamicQualifier.ComparisonType.NotEqual, panel.Uid);
        }
      }
    }

  }
}
