/*
 * Applies HPI and ROS picks from the CPP grid to the child visit. Each method works in one of
 * three modes: add (true), remove (false) or toggle (null). It matches each CPP item to a visit
 * record and builds lists of items to add and records to remove. Those lists are handed to the
 * note business object as UI tasks. A continuation on the caller's synchronization context
 * refreshes the display and raises the modified event. Both methods must start on the UI thread,
 * because FromCurrentSynchronizationContext throws when no context is current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.FrameworkBO.Services;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using AppService.Core.Models.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlCpp : PrmDOUserControl

    {
        /// <summary>
        /// With add null each item is toggled: it is added if absent from the visit and removed if
        /// present; selectAll only matters when adding.
        /// </summary>
        private Task AddRemoveHpi(IEnumerable<CppHpi> cpphpis, bool? add, bool? denies, bool selectAll)
        {
            List<CppCC> ccs = new List<CppCC>();
            // One CPP item can produce several pairs, one per grid row of its chief complaint, so
            // it can become several PrmHpi records with different system uids.
            var ccSystemsAndCpphpis = new List<(Guid ccSystemUid, CppHpi cppchpi)>();

            foreach (var cpphpi in cpphpis)
            {
                var ccRows = GetCCRows(cpphpi.CCSymptomUid);
                if (ccRows.Count > 0)
                {
                    // The complaint is taken from the first row's tree cell so that ccs holds each
                    // CppCC once, even when it spans several rows.
                    var ctv = (PrmCellTreeValue)spreadCppDisplay.ActiveSheet.Cells[ccRows.First(), 1].Value;
                    var ccTag = ctv.Tag as CppCC;
                    if (!ccs.Contains(ccTag))
                    {
                        ccs.Add(ctv.Tag as CppCC);
                    }

                    ccRows.ForEach(ccRow =>
                    {
                        ctv = (PrmCellTreeValue)spreadCppDisplay.ActiveSheet.Cells[ccRow, 1].Value;
                        ccTag = ctv.Tag as CppCC;
                        ccSystemsAndCpphpis.Add((ccTag.CCSystemUid, cpphpi));
                    });
                }
                else
                {
                    // An HPI whose complaint has no grid row is still added, paired with
                    // Guid.Empty as its system uid.
                    ccSystemsAndCpphpis.Add((Guid.Empty, cpphpi));
                }
            }
            // The complaints are always added before HPIs in add and toggle mode, since a null add
            // becomes true here; in remove mode they are removed.
            AddRemoveCC(ccs, add != null ? add : true);
            IEnumerable<PrmHpi> hpis = null;
            IEnumerable<VisitHpi> visitHpis = null;
            if (add != null)
            {
                if (add.Value)
                {
                    // With selectAll, items already on the visit are skipped, so selecting
                    // everything never duplicates records; without it, every pair is converted.
                    hpis = (from ccSystemsAndCpphpi in ccSystemsAndCpphpis let vhpi = (childVisit.VisitHpiVisit.FindFirst("CCSymptomUid = {0} and HpiCategoryUid = {1} and HpiUid = {2}", ccSystemsAndCpphpi.cppchpi.CCSymptomUid, ccSystemsAndCpphpi.cppchpi.HpiCategoryUid, ccSystemsAndCpphpi.cppchpi.HpiUid)) where (!selectAll || vhpi == null) select _hpiService.ConvertToPrmHpi(ccSystemsAndCpphpi.cppchpi, ccSystemsAndCpphpi.ccSystemUid, readOnlyVisitNote.ReadOnlyContext)).ToList();
                }
                else
                {
                    // Matches nothing filters out here, so the list can contain null entries for
                    // items not on the visit.
                    visitHpis = (from cpphpi in cpphpis let vhpi = (childVisit.VisitHpiVisit.FindFirst("CCSymptomUid = {0} and HpiCategoryUid = {1} and HpiUid = {2}", cpphpi.CCSymptomUid, cpphpi.HpiCategoryUid, cpphpi.HpiUid)) select vhpi).ToList();
                }
            }
            else
            {
                // In toggle mode the conversion uses no system uid, unlike the add path.
                hpis = (from cpphpi in cpphpis let vhpi = (childVisit.VisitHpiVisit.FindFirst("CCSymptomUid = {0} and HpiCategoryUid = {1} and HpiUid = {2}", cpphpi.CCSymptomUid, cpphpi.HpiCategoryUid, cpphpi.HpiUid)) where vhpi == null select _hpiService.ConvertToPrmHpi(cpphpi, readOnlyVisitNote.ReadOnlyContext)).ToList();
                visitHpis = (from cpphpi in cpphpis let vhpi = (childVisit.VisitHpiVisit.FindFirst("CCSymptomUid = {0} and HpiCategoryUid = {1} and HpiUid = {2}", cpphpi.CCSymptomUid, cpphpi.HpiCategoryUid, cpphpi.HpiUid)) where vhpi != null select vhpi).ToList();
            }
            List<Task> tasks = new List<Task>();
            // The lists are materialized, so the visit lookups run now on the calling thread, not
            // inside the queued task.
            if (hpis != null && hpis.Count() > 0)
            {

                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddHpis(hpis, denies, true, childVisit)));
                }
            else
            {
            // This branch belongs to the else, so in toggle mode removals are queued only when
            // nothing is to be added; a mixed selection only adds.
            if (visitHpis != null && visitHpis.Count() > 0)
                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveHpis(visitHpis, childVisit)));
            }

            return Task
                .WhenAll(tasks)
                .ContinueWith(t =>
                {
                    // On a handled failure the display is left as it was and no change is
                    // signalled.
                    if (ExceptionUI.HandleTaskException(t))
                    {
                        return;
                    }

                    // This also runs when no task was queued, because WhenAll over an empty list
                    // completes at once.
                    RefreshCCHpi();
                    OnModifiedChanged();
                }, TaskScheduler.FromCurrentSynchronizationContext());
             }

        #region Ros

        /// <summary>
        /// Same three modes as AddRemoveHpi, but here adds and removes can both be queued in one
        /// call.
        /// </summary>
        private Task AddRemoveRos(IEnumerable<CppRos> cppRoss, bool? add, bool? deny, bool selectAll)
        {
            IEnumerable<PrmRos> ross = null;
            IEnumerable<VisitRos> visitRoss = null;

            if (add != null)
            {
                if (add.Value)
                {
                    // Find can return several records for one system and symptom uid pair, and the
                    // names then choose between them. For example, with two matches and neither
                    // name matching, vRos is null and the item counts as absent.
                    ross = (from cppRos in cppRoss.ToList() let visitRosList = childVisit.VisitRosVisit.Find(_VisitRos_SearchFilter, cppRos.RosSystemUid, cppRos.RosSymptomUid).ToList<VisitRos>() let vRos = (visitRosList.Count > 1 ? visitRosList.FirstOrDefault(x => x.RosSystemName == cppRos.RosSystemName && x.RosSymptomName == cppRos.RosSymptomName) : visitRosList.FirstOrDefault<VisitRos>()) where (!selectAll || vRos == null) select _rosService.ConvertToPrmRos(cppRos, readOnlyVisitNote.ReadOnlyContext)).Where(x => x != null).ToList();
                    }
                else
                {
                    // As for HPIs, a null vRos stays in this list when the item is not on the
                    // visit.
                    visitRoss = (from cppRos in cppRoss let visitRosList = childVisit.VisitRosVisit.Find(_VisitRos_SearchFilter, cppRos.RosSystemUid, cppRos.RosSymptomUid).ToList<VisitRos>() let vRos = (visitRosList.Count > 1 ? visitRosList.FirstOrDefault(x => x.RosSystemName == cppRos.RosSystemName && x.RosSymptomName == cppRos.RosSymptomName) : visitRosList.FirstOrDefault<VisitRos>()) select vRos).ToList();

                }
            }
            else
            {
                // Null results of ConvertToPrmRos are dropped, so an item that converts to nothing
                // is silently skipped.
                ross = (from cppRos in cppRoss.ToList() let visitRosList = childVisit.VisitRosVisit.Find(_VisitRos_SearchFilter, cppRos.RosSystemUid, cppRos.RosSymptomUid).ToList<VisitRos>() let vRos = (visitRosList.Count > 1 ? visitRosList.FirstOrDefault(x => x.RosSystemName == cppRos.RosSystemName && x.RosSymptomName == cppRos.RosSymptomName) : visitRosList.FirstOrDefault<VisitRos>()) where vRos == null select _rosService.ConvertToPrmRos(cppRos, readOnlyVisitNote.ReadOnlyContext)).Where(x => x != null).ToList();
                     visitRoss =
                        (from cppRos in cppRoss let visitRosList = childVisit.VisitRosVisit.Find(_VisitRos_SearchFilter, cppRos.RosSystemUid, cppRos.RosSymptomUid).ToList<VisitRos>() let vRos = (visitRosList.Count > 1 ? visitRosList.FirstOrDefault(x => x.RosSystemName == cppRos.RosSystemName && x.RosSymptomName == cppRos.RosSymptomName) : visitRosList.FirstOrDefault<VisitRos>()) where vRos != null select vRos).ToList();
            }

            List<Task> tasks = new List<Task>();
            if (ross != null && ross.Count() > 0)

            {
                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddRoss(ross, deny, false, true, childVisit)));
            }

            // Unlike the HPI path, this check does not depend on whether additions were queued.
            if (visitRoss != null && visitRoss.Count() > 0)
            {
                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveRoss(visitRoss, childVisit)));
            }

            return Task
                .WhenAll(tasks)
                .ContinueWith(t =>
                {
                    if (ExceptionUI.HandleTaskException(t))
                    {
                        return;
                    }

                    // Only the ROS view is refreshed here, whereas the HPI path refreshes both the
                    // chief complaints and the HPIs.
                    RefreshRos();
                    OnModifiedChanged();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        #endregion
    }
}
