/*
 * Supplies the text shown by the reconciliation history view: the two list titles and a sequence
 * of disclaimer lines.
 */
using System.Collections.Generic;


namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
  public interface IControlReconcileHistoryText
  {
    string LeftListTitle();
    string RightListTile();
    IEnumerable<string> Disclaimer();
  }
}
