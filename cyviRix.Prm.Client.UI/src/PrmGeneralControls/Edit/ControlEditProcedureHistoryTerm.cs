/*
 * Edits a procedure history term: its history group, SNOMED concept ID and the procedures linked
 * to it through relation rows. The form context can supply a fixed history group in OnLoad, and
 * LoadData fills the finders from the term and its relation rows. Picking procedures triggers a
 * check that asks before taking a procedure already linked to another term. SaveData runs the base
 * save, asks for confirmation if the group or the relations changed, rewrites the relation rows,
 * and then runs database commands for a group change and for the added and removed procedure
 * lists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo.Framework;
using Neo.Database;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlEditProcedureHistoryTerm.
	/// </summary>
	[DesignTimeVisible(false)]
	public partial class ControlEditProcedureHistoryTerm : ControlGenericList
	{
		/// <summary>
		/// Group the term should belong to after save; set from the form context, the term itself,
		/// or the group finder, and compared with the term's stored group in SaveData.
		/// </summary>
		protected Guid historyGroupUid = Guid.Empty;
		/// <summary>
		/// Semicolon-terminated lists of procedure Guids, built by DeleteNotSelectedRelation and
		/// AddSelectedRelation, reset at each successful save and passed to
		/// UpdatePatientProcedureRelation.
		/// </summary>
		protected string listRemovedProcedureUids = "";
		protected string listAddedProcedureUids = "";
		/// <summary>
		/// Set while CheckProcedureRelatedToAnotherTerm rebuilds the procedure selection, so a
		/// nested call returns at once.
		/// </summary>
		protected bool checking = false;
		
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findHistoryGroup;
		private FindTextControl findSnomedConceptId;
		private FindTextControl findLOINC;
		private FindTextControl findProcedure;
		
		//*************************************
		public ControlEditProcedureHistoryTerm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		//***********************************************
		private void DeleteNotSelectedRelation(ListProcedureHistoryTerm lphi)
		{			
			// Deletes each of this term's relation rows whose procedure is no longer selected and
			// records its Guid in the removed list.
			bool found = false;
			foreach(RelProcedureHistoryTermProcedure row in
				lphi.RelProcedureHistoryTermProcedureProcedureHistoryTerm.Find(
					"ProcedureHistoryTermUid = {0}", lphi.ProcedureHistoryTermUid))
			{
				found = false;
				foreach (SelectedItem selItem in findProcedure.SelectedItems)
				{
					if(row.ProcedureUid == selItem.GuidKey )
					{
						found = true;
						break;
					}
				}	

				if(!found)
				{
					listRemovedProcedureUids = listRemovedProcedureUids +
						row.ProcedureUid.ToString() + ";";
					row.Delete();
				}
			}
		}
		//***********************************************
		private void AddSelectedRelation(ListProcedureHistoryTerm lphi)
		{			
			// Links every selected procedure to this term, either by creating a relation row or by
			// reassigning a row that belongs to another term, and records the Guid in the added
			// list.
			foreach (SelectedItem selItem in findProcedure.SelectedItems)
			{
				RelProcedureHistoryTermProcedure rph =
					lphi.RelProcedureHistoryTermProcedureProcedureHistoryTerm.FindFirst(
					"ProcedureUid = {0} AND ProcedureHistoryTermUid = {1}", 
					selItem.GuidKey, 
					lphi.ProcedureHistoryTermUid);

				// A relation is created, or an existing one moved from another term, and recorded
				// only when this term has none for the procedure, so repeated saves add no duplicates.
				if (rph == null)
				{
					RelProcedureHistoryTermProcedureFactory rphf = new RelProcedureHistoryTermProcedureFactory(DataObject.Context);
					rph = rphf.FindFirst("ProcedureUid = {0}", selItem.GuidKey);
					if (rph == null)
					{
						rph = rphf.CreateObject();
						rph.ProcedureUid = selItem.GuidKey;
					}
					else if (rph.ProcedureHistoryTermUid == lphi.ProcedureHistoryTermUid)
					{
						continue;
					}
					rph.ProcedureHistoryTermUid = lphi.ProcedureHistoryTermUid;
					listAddedProcedureUids = listAddedProcedureUids +
						rph.ProcedureUid.ToString() + ";";
				}
			}
		}
		//***********************************************
		private bool ProcedureRelationsChanged(ListProcedureHistoryTerm lphi)
		{
			// Compares the stored relations with the selection as sets. For example, stored {A,B}
			// and selected {A,C} returns true because B is unselected; stored {A,B} and selected
			// {B,A} returns false.
			foreach(RelProcedureHistoryTermProcedure row in
				lphi.RelProcedureHistoryTermProcedureProcedureHistoryTerm.Find(
					"ProcedureHistoryTermUid = {0}", lphi.ProcedureHistoryTermUid))
			{
				bool found = false;
				foreach (SelectedItem selItem in findProcedure.SelectedItems)
				{
					if(row.ProcedureUid == selItem.GuidKey)
					{
						found = true;
						break;
					}
				}
				if(!found)
					return true;
			}
			// Catches selected procedures that have no relation row yet, which the first loop
			// cannot see.
			foreach (SelectedItem selItem in findProcedure.SelectedItems)
			{
				if(lphi.RelProcedureHistoryTermProcedureProcedureHistoryTerm.FindFirst(
					"ProcedureUid = {0} AND ProcedureHistoryTermUid = {1}",
					selItem.GuidKey, lphi.ProcedureHistoryTermUid) == null)
					return true;
			}
			return false;
		}
		//***********************************************
		private void CheckProcedureRelatedToAnotherTerm()
		{
			if(checking)
				return;

			checking = true; //to prevent recursion

			// Keeps each selected procedure that is free or already on this term, and keeps one
			// linked to another term only if the user answers Yes; the finder is then refilled
			// with the kept items.
			using (new PrmCursor(this))
			{
				ListProcedureHistoryTerm lphi = (ListProcedureHistoryTerm)DataObject.GO;
				SelectedItemsCollection toRemove = new SelectedItemsCollection();
				SelectedItemsCollection selItems = findProcedure.SelectedItems;

				//THIS USING FIXES THE FIRST CALL TO THIS FUNCTION
				//AFTER THIS FUNCTION IS CALLED MANY TIMES THE MEMORY
				//USED SEEMS TO EQUAL THE MEMORY MANANGED, SO THE FIX
				//HAPPENS AFTER YOU VIEW THIS HISTORY TERM MANY TIMES. SO
				//THESE LINE MAKE SURE THAT NO OBJECT ARE CREATED. WE ARE NOT
				//DOING ANY SAVING HERE.
				using (new ObjectContextUnloadType(lphi.Context,
					typeof(RelProcedureHistoryTermProcedure),
					typeof(ListProcedure),
					typeof(ListProcedureHistoryTerm)))
				{
					ListProcedureFactory lpf = new ListProcedureFactory(lphi.Context);
					RelProcedureHistoryTermProcedureFactory rphtpf = new
						RelProcedureHistoryTermProcedureFactory(lphi.Context);

					foreach (SelectedItem selItem in selItems)
					{
						RelProcedureHistoryTermProcedure rph = rphtpf.FindFirst("ProcedureUid = {0}", selItem.GuidKey);
						if(rph != null && rph.ProcedureHistoryTermUid != lphi.ProcedureHistoryTermUid)
						{
							ListProcedure lpObj = lpf.FindObject(selItem.GuidKey);
							string msg = "Procedure \"" + lpObj.IDDescription + "\" is currently associated " +
											" with term \"" + rph.ProcedureHistoryTerm.Name + "\".\r\n\r\n";
							msg += "Press \"Yes\" to move the procedure to this term.\r\n";
							msg += "Press \"No\" to NOT move procedure.";
							
							if(MessageBox.Show(this, msg,
								"Selected Procedure Is Associated with another Term",
								MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
								== DialogResult.Yes)
							{
								// Answering Yes keeps the procedure, so its relation is moved to this term on save.
								toRemove.Add(selItem);
							}
						}
						else
						{
							toRemove.Add(selItem);
						}
					}
				}
				
				// Clearing and refilling the finder can reach this method again through the
				// selection handler; the checking flag makes that inner call return.
				this.findProcedure.Clear();
				this.findProcedure.SetSelectedItemsCollection(toRemove);
			}
			checking = false;
		}
		
		//***********************************************
		private bool OkToChangeHistoryGroup()
		{
			// Returning false leaves the relations and the group unchanged for this save.
			string msg = "WARNING: Changing the history group of a procedure " +
				"term item or adding/deleting a procedure can take a large amount of" +
				" time and is not recommend while using, reviewing or adding patient information.\r\n\r\n" +
				"Do you wish to continue?";
			if(MessageBox.Show(this, msg,
					"Changing History Group",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		//***********************************************
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			if (!DesignMode)
			{
				// A group passed in the form context fixes the term to that group, so both the
				// group finder and the procedure finder are disabled.
				PrmDOForm phDOF = this.FindForm() as PrmDOForm;
				if(phDOF != null && phDOF.ControlContext.Contains("HistoryGroupUid"))
				{
					historyGroupUid = (Guid)phDOF.ControlContext["HistoryGroupUid"];
				}

				if(historyGroupUid != Guid.Empty)
				{
					findHistoryGroup.LoadData(historyGroupUid);
					this.findHistoryGroup.Enabled = false;
					findProcedure.Enabled = false;
				}
			}
		}
		//***********************************************
		public override void LoadData()
		{
			base.LoadData();

			// A disabled group finder means OnLoad already took the group from the form context,
			// so the term's own group is not read.
			if(findHistoryGroup.Enabled)
			{
				ListProcedureHistoryTerm lphi = (ListProcedureHistoryTerm)DataObject.GO;
				historyGroupUid = lphi.HistoryGroupUid;

				if(historyGroupUid != Guid.Empty)
			    {
				    findHistoryGroup.LoadData(historyGroupUid);
			    }
			}


			// Loads the procedure of every relation row into the procedure finder; with no rows
			// the finder is left as it is.
			int rphCount = ((ListProcedureHistoryTerm)DataObject.GO).RelProcedureHistoryTermProcedureProcedureHistoryTerm.Count;

			if(rphCount > 0)
			{
				System.Guid[] uids = new System.Guid[rphCount];

				for(int i = 0; i < rphCount; i++)
				{
					RelProcedureHistoryTermProcedure rph = ((ListProcedureHistoryTerm)DataObject.GO).RelProcedureHistoryTermProcedureProcedureHistoryTerm[i];
					uids[i] = rph.ProcedureUid;
				}
				findProcedure.LoadData(uids);
			}
		}

		//***********************************************
		public override bool SaveData(bool bBypassRequiredCheck)
		{			
			ListProcedureHistoryTerm ph = (ListProcedureHistoryTerm)DataObject.GO;
			// Relation work happens only after the base save succeeds.
			bool success = base.SaveData(bBypassRequiredCheck);

			if(success)
			{
				this.listAddedProcedureUids = "";
				this.listRemovedProcedureUids = "";

				// A term with no stored group is not treated as changing group. Example: stored G1
				// and selected G2 gives true; stored empty gives false, and the group is only
				// assigned at the end.
				bool oldGroup = ph.HistoryGroupUid != Guid.Empty && ph.HistoryGroupUid != this.historyGroupUid;

				bool changed = oldGroup ||
					this.ProcedureRelationsChanged(ph);
				
				if(changed)
				{
					 // Declining returns false before any relation row is deleted or added.
					 if(!OkToChangeHistoryGroup())
						 return false;
				}

				this.DeleteNotSelectedRelation(ph);
				this.AddSelectedRelation(ph);

				// The relation changes are saved before the group and patient relation commands
				// run.
				DataObject.Context.SaveChanges();
						
				using (new PrmCursor(this))
				{
					// This check must run before the stored group is overwritten below, because
					// the stored value is sent as @OldHistoryGroupUid.
					if(ph.HistoryGroupUid != Guid.Empty && ph.HistoryGroupUid != this.historyGroupUid)
					{
						DbObjectContextCommand command = new DbObjectContextCommand("ChangeProcedureTermHistoryGroup");
						command.AddParameter("@ProcedureHistoryTermUid", ph.ProcedureHistoryTermUid);
						command.AddParameter("@OldHistoryGroupUid", ph.HistoryGroupUid);
						command.AddParameter("@NewHistoryGroupUid", this.historyGroupUid);

						DataObject.Context.ExecuteNonQuery(command);
					}
					// Runs only if the two relation methods recorded at least one added or removed
					// procedure.
					if(!String.IsNullOrEmpty(listAddedProcedureUids) || !String.IsNullOrEmpty(listRemovedProcedureUids))
					{
						DbObjectContextCommand command = new DbObjectContextCommand("UpdatePatientProcedureRelation");
						command.AddParameter("@ProcedureHistoryTermUid", ph.ProcedureHistoryTermUid);
						command.AddParameter("@TermName", ph.Name);
						command.AddParameter("@listAddedProcedureUids", this.listAddedProcedureUids);
						command.AddParameter("@listRemovedProcedureUids", this.listRemovedProcedureUids);

						DataObject.Context.ExecuteNonQuery(command);
					}
				}

				// The term's group is updated only after the commands have used the old value,
				// then saved in a second round.
				ph.HistoryGroupUid = this.historyGroupUid;
				DataObject.Context.SaveChanges();
			}
			
			return success;
		}

		private void findHistoryGroup_SelectionChanged(object sender, System.EventArgs e)
		{
			// An empty selection keeps the previous group instead of clearing it.
			if(findHistoryGroup.SelectedItems.Count > 0)
			{
				historyGroupUid = findHistoryGroup.SelectedGuid;
			}
		}

		private void findSnomedConceptId_SelectionChanged(object sender, EventArgs e)
		{
			ListProcedureHistoryTerm lpht = this.DataObject.GO as ListProcedureHistoryTerm;
			if( lpht != null )
			{
				if( this.findSnomedConceptId.SelectedItems.Count > 0 )
				{
					// Only the first selected concept's ExternalId is stored; clearing the
					// selection sets the ID to null.
					lpht.SnomedConceptID = this.findSnomedConceptId.SelectedItems.Item(0).ExternalId;
				}
				else
				{
					lpht.SnomedConceptID = null;
				}
			}
		}

		private void findProcedure_SelectionChanged(object sender, EventArgs e)
		{
			// Each change to the procedure selection is checked against procedures already linked
			// to other terms.
			CheckProcedureRelatedToAnotherTerm();
		}
	}
}
