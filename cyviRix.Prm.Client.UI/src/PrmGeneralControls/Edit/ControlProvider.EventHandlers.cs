/*
 * Handles the provider edit control's UI events and the helpers behind them. Whether the
 * provider's person has a UserPRM record (isUser) decides which groups are enabled, and the
 * license and role radios narrow that further. A signature is captured either through a
 * signature-pad add-in or an ink dialog. Its new uid is kept in newSignatureUid until the form
 * closes. The KDB and clinical delegate security spreads share currentFindTableUid, so pending
 * edits of the table shown last are saved before another table loads. Identification
 * (ClaimFormatValue) rows are added, checked for duplicates and re-linked here, and each change
 * reloads the ID number spread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Neo.Core;
using Neo.Database;
using Neo.Framework;
using FarPoint.Win.Spread;
using Framework.Activation;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.ClaimFormat;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ProviderIdentity;
using cyviRix.Prm.Client.UI.PrmGeneralForms;
using cyviRix.EPCS;
using Microsoft.Ink;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlProvider : PrmDOFormEditControl, IControlConfiguration
	{
		protected void SetProviderControlsEnable()
		{
			Provider provider = (Provider)DataObject.GO;
			// The lookup uses LocalOnly load rules, so only a UserPRM already in this context
			// counts; if none is found, every user-only control below is disabled.
			isUser = provider.Context.GetObjectFromTable<UserPRM>(provider.PersonUid, ObjectContext.LoadRules.LocalOnly) != null;
			findClinicCenter.Enabled = isUser;
			groupSignature.Enabled = isUser;
			prmGroupBox1.Enabled = isUser;
			buttonResetKdb.Enabled = isUser;
			checkBillingProvider.Enabled = isUser;
			findEduFormAssociation.Enabled = isUser;
			groupLicensing.Enabled = isUser;
			checkCanSignRx.Enabled = isUser;

			// Re-run after checkCanSignRx was set from isUser alone, because the license radios
			// further restrict it and FTE availability.
			radioLicense_CheckChanged(null, EventArgs.Empty);

			// A disabled billing-provider box must not keep a checked value that the user can no
			// longer clear.
			if (!checkBillingProvider.Enabled && checkBillingProvider.Checked)
			{
				this.checkBillingProvider.Checked = false;
			}
		}

		private void ValidateIDButton_Click(object sender, EventArgs e)
		{
			Provider prov = this.DataObject.GO as Provider;
			IdentityValidationUtls.ValidateWithOptions(prov.Context, prov.PersonUid, 1);
		}

		private void radioRxReportRdl_CheckedChanged(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				// With the system format selected, the custom report lookup is neither required
				// nor editable, so validation does not demand a value for it.
				if (radioRxReportRdl_UseSystemformat.Checked)
				{
					this.findRxReportRdl.Required = false;
					findRxReportRdl.Enabled = false;
				}
				else
				{
					this.findRxReportRdl.Required = true;
					findRxReportRdl.Enabled = true;
				}
			}
		}


		private void _controlPersonFull_PersonChangedEvent(object sender, PersonChangedEventArgs e)
		{
			Provider thisProvider = (Provider)this.DataObject.GO;
			// Choosing a person who is already a provider is refused before anything changes,
			// leaving the current person linked.
			if (thisProvider.AlreadyExists(e.Guid))
			{
				MessageBox.Show("This person is already a provider in the system.  You must modify this user instead of creating a second one.");
				return;
			}
			// The old uid and person must be captured before the assignment below, because
			// PersonUid then reflects the new person.
			Guid _oldPersonInternalobjectuid = thisProvider.PersonUid;
			Person _oldPerson = thisProvider.Person;

			thisProvider.Person = (Person)e.DataObject.GO;
			_oldPerson.Remove(false);

			// Identification values keyed to the old person's uid are moved to the new uid so they
			// are not left behind with the removed person.
			ReLinkClaimFormatValue(_oldPersonInternalobjectuid, thisProvider.PersonUid);

			this.ParentDOForm.ChangeDataObject(this.DataObject, true);
			// The new person may or may not be a user, so control enabling is recomputed.
			SetProviderControlsEnable();
			this._controlPersonFull.Modified = true;
		}

		private void _controlPersonFull_PersonNameChanged(object sender, PersonNameChangedEventArgs e)
		{
			OnFormCaptionChanged();
		}

		private void Person_Updated(object sender, DataColumnChangeEventArgs e)
		{
			Provider thisProvider = (Provider)this.DataObject.GO;
			// The caption reads "New Provider" while the object is still being created, otherwise
			// "Modify Provider", followed by the person's name.
			ParentDOForm.SetCaption(
					thisProvider.IsCreated ? "New Provider" : "Modify Provider",
					thisProvider.Person.InternalName);
		}


		private void buttonCreateSignature_Click(object sender, EventArgs e)
		{

			// This short-lived context is used only to read the signed-in user's settings; the
			// signature object itself is created in the form's context so it is saved with the
			// form.
			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{

				Provider prov = (Provider)DataObject.GO;
				String signaturePadModel = null;

				FetchSpecification<UserPRM> fetchUserPRM = new FetchSpecification<UserPRM>();
				// Settings come from the currently signed-in user, not from the provider being
				// edited.
				fetchUserPRM.Qualifier = Qualifier.Format("PersonUid={0}", PrmApplication.RuntimeContext.CurrentUserGuid);
				fetchUserPRM.IncludeLargeProperties = new String[] { "Settings" };
				UserPRM user = context.GetObject<UserPRM>(fetchUserPRM);
				if (user != null && user.Settings != null && user.Settings.Length > 0)
				{
					//Read settings or desktop.signaturepadmodel value from user settings.
					XmlDocument settingsDocument = new XmlDocument();
					settingsDocument.LoadXml(user.Settings);
					XmlNode signaturePadModelNode = settingsDocument.SelectSingleNode("Settings/Desktop/SignaturePadModel");
					if (signaturePadModelNode != null)
					{
						// Lowercased so the prefix tests below ignore case; for example "Default"
						// becomes "default" and falls through to the ink dialog.
						signaturePadModel = signaturePadModelNode.InnerXml.ToLower();
					}
				}

				// A missing model or one starting with "default" or "use tablet" uses the ink
				// dialog; any other model name goes to the signature-pad add-in.
				if (signaturePadModel != null && !signaturePadModel.StartsWith("default") && !signaturePadModel.StartsWith("use tablet"))
				{
					ListAddIn addin = new ListAddInFactory(ParentDOForm.ObjectContext).FindObject(SystemGuid.AddIn_TopazSignature);
					using (IAddInSignatureCapture captureSignature = (IAddInSignatureCapture)TypeResolver.CreateInstance(addin.AcquirerAssemblyQualifiedName))
					{
						captureSignature.Init(null, this);
						// If the pad fails to initialize, nothing is captured and no dialog is
						// shown.
						if (captureSignature.InitializePad(signaturePadModel, "Please Enter Signature"))
						{
							DialogResult dr = captureSignature.SignatureAccepted();
							if (dr == DialogResult.OK)
							{

								ProviderSignatureFactory factory = new ProviderSignatureFactory(ParentDOForm.ObjectContext);
								ProviderSignature _signature = factory.CreateObject();
								_signature.ProviderUid = prov.PersonUid;
								_signature.IsPermanentSignature = captureSignature.IsPermanentSignature;

								using (MemoryStream stream = new MemoryStream())
								{
									using (Bitmap bitmap = captureSignature.GetSignature())
										bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Gif);
									_signature.Signature = stream.ToArray();
								}

								_signature.IsImage = true;
								Modified = true;

								// Remembered so the Closed handler can make this the session's
								// current signature.
								this.newSignatureUid = _signature.ProviderSignatureUid;

								if (captureSignature.IsPermanentSignature)
								{
									picturePermanentSignature.SetImage(_signature.GetSignatureImage(picturePermanentSignature.Width, picturePermanentSignature.Height, this.BackColor), true);
									picturePermanentSignature.SizeMode = PictureBoxSizeMode.StretchImage;
								}
								pictureCurrentSignature.SetImage(_signature.GetSignatureImage(pictureCurrentSignature.Width, pictureCurrentSignature.Height, this.BackColor), true);
								pictureCurrentSignature.SizeMode = PictureBoxSizeMode.StretchImage;
							}
						}
					}
				}
				else
				{
					using (CaptureSignature f = new CaptureSignature(false))
					{
						DialogResult dr = f.ShowDialog(this);
						if (dr == DialogResult.OK)
						{
							// The dialog saves the signature into the form's context for this
							// provider's PersonUid and returns its uid.
							newSignatureUid = f.Save(ParentDOForm.ObjectContext, (Guid)DataObject.GetProperty("PersonUid"));

							// if this is a permanent signature, draw it into the picturePermanentSignature box
							if (f.IsPermanentSignature)
							{
								// The same strokes are drawn into both boxes; each draw clears the
								// image first, so the old signature is erased.
								this.DrawInkOntoImage(f.Ink.Strokes, picturePermanentSignature.Image);
								Modified = true;
							}
							// now we draw the signature into the pictureCurrentSignature box
							DrawInkOntoImage(f.Ink.Strokes, pictureCurrentSignature.Image);
							Modified = true;
						}
					}
				}
			}
		}

		private void PrmDOForm_Closed(object sender, EventArgs e)
		{
			// Only when a signature was captured and the provider being edited is the session's
			// current provider does the runtime signature change.
			if (this.newSignatureUid != Guid.Empty && providerUid == PrmApplication.RuntimeContext.CurrentProviderGuid)
			{
				PrmApplication.RuntimeContext.CurrentProviderSignatureGuid = newSignatureUid;
			}

			Provider p = (Provider)this.DataObject.GO;
			if (p != null && p.Inactive)
			{
				// an inactive provider's direct addresses are reconciled with the prescribing service
				RelSenderDirectAddressFactory factory = new RelSenderDirectAddressFactory(base.Context);
				IEntityObjectList<RelSenderDirectAddress> list =
					factory.Find("ProviderUid = {0}", new object[] { p.PersonUid });
				// Reconciliation with the prescribe service runs only when this inactive provider
				// has at least one direct address row.
				if (list.Count > 0)
				{
					IPrescribeService service =
						PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
					service.ReconcileRelSenderDirectAddress_Client(PrmApplication.RuntimeContext.Server);
				}
			}
		}

		private void spreadKdbSecurityList_CellClick(object sender, CellClickEventArgs e)
		{
			PrmDOForm form = this.ParentDOForm;
			ObjectContext context = form.ObjectContext;

			// Security rows are loaded into the parent context when there is one, otherwise into
			// the form's own context.
			if (form.ObjectContext.ParentContext != null)
				context = form.ObjectContext.ParentContext;

			Cell guidCell = spreadKdbSecurityList.GetCell(e.Row, "Uid");
			if (guidCell == null)
				return;

			// Throws if the cell value is not a valid Guid string.
			Guid tableUid = new Guid(guidCell.Value.ToString());

			// Pending edits for the table shown before are saved before the spread is switched to
			// the clicked table.
			if (currentFindTableUid != Guid.Empty)
			{
				kdbSecuritySpread.SaveData(false);
			}

			if (tableUid != Guid.Empty)
			{
				// Bulk-loads security for the clicked table under parentObjectUid, then marks the
				// two tables as loaded in the context.
				context.FetchEntityList("LoadSecurityParent", false, new object[] { "@objectUid", tableUid, "@parentObjectUid", parentObjectUid });
				context.MarkAsLoaded("SecurityUserGroup");
				context.MarkAsLoaded("ViewSecurityPermission");

				SecurityIds secIds = SecurityControl.InitSecurityMask(context, kdbSecuritySpread, null, Guid.Empty, tableUid);
				secIds.ParentObjectUid = parentObjectUid;
				// EveryoneFilters is turned off on the mask before the spread is bound.
				secIds.SecurityMask.EveryoneFilters = false;

				SecurityUserGroupFactory factory = new SecurityUserGroupFactory(context);
				IEntityObjectList<SecurityUserGroup> objList = factory.Find("ObjectUid={0} AND ParentObjectUid={1}", new object[] { tableUid, parentObjectUid });
				kdbSecuritySpread.EntityObjectList = objList;
				// Recorded so the next click or copy knows a table is showing and saves its edits
				// first.
				this.currentFindTableUid = tableUid;
			}
		}

		private void buttonCopyKdbSecurity_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				// The active row is read before cloning so the same row can be reloaded
				// afterwards.
				int activeRow = spreadKdbSecurityList.ActiveRow.Index;
				if (currentFindTableUid != Guid.Empty)
				{
					kdbSecuritySpread.SaveData(false);
				}

				SecurityControl.CloneSecurity(this.ParentDOForm.ObjectContext, this.ParentDOForm.Guid, kdbSecuritySpread, spreadKdbSecurityList);
				// Reset so the replayed click below does not save the spread again before
				// reloading it.
				currentFindTableUid = Guid.Empty;

				// Replays a click on the same row, column 1, to refresh the spread with the cloned
				// security.
				spreadKdbSecurityList_CellClick(null, new CellClickEventArgs(null, activeRow, 1, 0, 0, MouseButtons.None, false, false));
			}
		}


		private void spreadClinicalDelegateSecurityList_CellClick(object sender, CellClickEventArgs e)
		{
			PrmDOForm form = this.ParentDOForm;
			ObjectContext context = form.ObjectContext;

			if (form.ObjectContext.ParentContext != null)
				context = form.ObjectContext.ParentContext;

			Cell guidCell = spreadClinicalDelegateSecurityList.GetCell(e.Row, "Uid");
			if (guidCell == null)
				return;

			// Mirrors the KDB handler but drives the clinical delegate spread; both share
			// currentFindTableUid, which holds whichever table either spread showed last.
			Guid tableUid = new Guid(guidCell.Value.ToString());

			if (currentFindTableUid != Guid.Empty)
			{
				clinicalDelegateSecuritySpread.SaveData(false);
			}

			if (tableUid != Guid.Empty)
			{
				context.FetchEntityList("LoadSecurityParent", false, new object[] { "@objectUid", tableUid, "@parentObjectUid", parentObjectUid });
				context.MarkAsLoaded("SecurityUserGroup");
				context.MarkAsLoaded("ViewSecurityPermission");

				SecurityIds secIds = SecurityControl.InitSecurityMask(context, clinicalDelegateSecuritySpread, null, Guid.Empty, tableUid);
				secIds.ParentObjectUid = parentObjectUid;
				secIds.SecurityMask.EveryoneFilters = false;

				SecurityUserGroupFactory factory = new SecurityUserGroupFactory(context);
				IEntityObjectList<SecurityUserGroup> objList = factory.Find("ObjectUid={0} AND ParentObjectUid={1}", new object[] { tableUid, parentObjectUid });
				clinicalDelegateSecuritySpread.EntityObjectList = objList;
				this.currentFindTableUid = tableUid;
			}
		}

		private void buttonCopyClinicalDelegateSecurity_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				int activeRow = spreadClinicalDelegateSecurityList.ActiveRow.Index;
				if (currentFindTableUid != Guid.Empty)
				{
					clinicalDelegateSecuritySpread.SaveData(false);
				}

				// Same clone-then-reload sequence as the KDB copy, using the clinical delegate
				// spreads.
				SecurityControl.CloneSecurity(this.ParentDOForm.ObjectContext, this.ParentDOForm.Guid, clinicalDelegateSecuritySpread, spreadClinicalDelegateSecurityList);
				currentFindTableUid = Guid.Empty;

				spreadClinicalDelegateSecurityList_CellClick(null, new CellClickEventArgs(null, activeRow, 1, 0, 0, MouseButtons.None, false, false));
			}
		}

		private void findTextControlSupervisor_SelectionChanged(object sender, EventArgs e)
		{
			// Mandatory cosignature is only offered once a supervisor is selected.
			prmCheckBoxMandatoryCosignature.Enabled = findTextControlSupervisor.SelectedGuid != Guid.Empty;

			// This local shadows the providerUid field; here it is the form's Guid.
			Guid providerUid = this.ParentDOForm.Guid;

			foreach (SelectedItem item in this.findTextControlSupervisor.SelectedItems)
			{
				// Prevent a provider from being set as a supervisor over himself.
				if (item.GuidKey == providerUid)
				{
					MessageBox.Show(this, "A provider cannot be a supervisor for itself.  This provider will be removed from the list");
					this.findTextControlSupervisor.SelectedItems.Remove(providerUid);
					this.findTextControlSupervisor.ShowSelectedItems(true, null);
					// Only the first matching item is handled; the list is redrawn after the
					// removal.
					break;
				}
			}
		}

		private void _checkboxEMCodeReminder_Click(object sender, EventArgs e)
		{
			// Clicking the checkbox raises the modified notification so the form sees a pending
			// change.
			this.OnModifiedChanged(e);
		}

		private void radioOverridePracticeSettingsBillingAddress_CheckedChanged(object sender, EventArgs e)
		{
			// The claim address lookup is editable only while the practice billing address is
			// overridden.
			this.findClaimProviderAddress.Enabled = radioOverridePracticeSettingsBillingAddress.Checked;
		}

		private void _chkShowAllAttributes_CheckedChanged(object sender, EventArgs e)
		{
			Provider p = (Provider)DataObject.GO;
			// Columns are rebuilt before the data is reloaded, so the Financial Center and Service
			// Site columns appear or disappear with the checkbox.
			_neoSpreadIDNum.ColumnDefinition =
														BuildSpreadXml();

			LoadIDNumberSpread(p);
		}

		private void _buttonAddValue_Click(object sender, EventArgs e)
		{
			// The new value is edited in a temporary context; only a clone made in the data
			// object's context survives its disposal.
			using (ObjectContext cntxt = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				ClaimFormatValueFactory factory = new ClaimFormatValueFactory(cntxt);
				ClaimFormatValue cfv = factory.CreateObject();
				cfv.ProviderUid = DataObject.GetGuid("PersonUid");

				PrmDataObject dataObject = new PrmDataObject(cfv);
				using (FormEdit f = new FormEdit("Identification Value", dataObject, new ControlNewProviderClaimFormatValue()))
				{
					if (f.ShowDialog() == DialogResult.OK)
					{
						// IsClaimFormValueDefined returns true for any duplicate, whether or not
						// the user chose to overwrite, so a clone is added only when no match
						// exists.
						if (!IsClaimFormValueDefined(cfv))
						{
							ClaimFormatValue newCFV = (ClaimFormatValue)cfv.Clone(DataObject.Context);

							LoadIDNumberSpread(newCFV.Provider);
							Modified = true;
						}
					}
				}
			}
		}

		private void buttonResetKdb_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				// Answering No cancels; the reset runs immediately against the database, not when
				// the form is saved.
				if (MessageBox.Show(this, "Are you sure you want to reset your KDB options, this cannot be undone?", "Reset KDB", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;

				DbObjectContextCommand cmdResetKdb = new DbObjectContextCommand("ResetProviderKdb");
				cmdResetKdb.AddParameter("@providerUid", providerUid);
				this.DataObject.Context.ExecuteNonQuery(cmdResetKdb);
			}
		}

		private void checkFTE_CheckedChanged(object sender, EventArgs e)
		{
			numFTE.Enabled = checkFTE.Checked;
			if (checkFTE.Checked)
			{
				// Marking the number modified makes its value count as a change even if the user
				// leaves it at its current value.
				numFTE.Modified = true;
			}
		}

		private void radioLicense_CheckChanged(object sender, EventArgs e)
		{
			// Rx signing needs both a user and an EMR or PRM license.
			this.checkCanSignRx.Enabled = isUser && (radioProviderLicense_EMR.Checked || radioProviderLicense_PRM.Checked);
			// A provider with no license cannot have FTE, so a checked FTE box is cleared when it
			// becomes disabled.
			this.checkFTE.Enabled = !radioProviderLicense_None.Checked;
			if (!this.checkFTE.Enabled && this.checkFTE.Checked)
			{
				this.checkFTE.Checked = false;
			}
		}

		private void radioProviderRole_CheckedChanged(object sender, EventArgs e)
		{
			// The "None" license is available only for the other-provider role; for any other role
			// it is disabled and unchecked.
			this.radioProviderLicense_None.Enabled = this.radioProviderRoleOtherProvider.Checked;
			if (!this.radioProviderLicense_None.Enabled && this.radioProviderLicense_None.Checked)
			{
				this.radioProviderLicense_None.Checked = false;
			}
		}
		#region Private Methods

		private void SetIdentityValidationState(bool validated)
		{
			Provider prov = (Provider)DataObject.GO;

			// Either EPCS check being true overrides the validated argument; otherwise the
			// argument is used as passed.
			if (EPCSNet.ValidateSignatureEnableEPCS(prov.ProviderEPCSProvider, PrmApplication.RuntimeContext.Server))
			{
				validated = true;
			}
			else if (EPCSGold.IsProviderIDProofed(this.Context, prov.PersonUid))
			{
				validated = true;
			}

			if (validated)
			{
				this.providerToolBar.ValidateIDButton.Text = "Identity Validated";
			}
			else
			{
				this.providerToolBar.ValidateIDButton.Text = "Validate Identity";
			}

			// Once validated, the toolbar is disabled so validation cannot be started again.
			providerToolBar.Enabled = !validated;
		}

		private XElement BuildSpreadXml()
		{
			StringBuilder sbIDValues = new StringBuilder();
			sbIDValues.Append("<root><FindColumn name=\"ClaimFormatValueType.Name\" caption=\"Type\" visible=\"true\" width=\"130\" />");
			// Optional columns show when several financial centers or service sites exist or "show
			// all" is checked. For example, one center, two sites and the box unchecked give Type,
			// Service Site and Value.
			if (_hasMultipleFinancialCenters || _chkShowAllAttributes.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				sbIDValues.Append("<FindColumn name=\"FinancialCenter.Name\" caption=\"Financial Center\" visible=\"true\" width=\"130\" defaultValue=\"(default)\" />");
			}
			if (_hasMultipleServiceSites || _chkShowAllAttributes.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				sbIDValues.Append("<FindColumn name=\"ServiceSite.Name\" caption=\"Service Site\" visible=\"true\" width=\"130\" defaultValue=\"(default)\" />");
			}
			// Value is the only editable column and falls back to the row's DefaultValue column.
			sbIDValues.Append("<FindColumn name=\"Value\" caption=\"Value\" visible=\"true\" width=\"200\" IsEditable=\"true\" datatype=\"\" defaultValueColumnName=\"DefaultValue\" /></root>");
			XDocument xdoc = XDocument.Parse(sbIDValues.ToString());
			return xdoc.Root;
		}

		private bool IsClaimFormValueDefined(ClaimFormatValue cfv)
		{
			IEntityObjectList<ClaimFormatValue> list = (IEntityObjectList<ClaimFormatValue>)this._neoSpreadIDNum.EntityList;
			// Empty site or center uids are passed as null so the search matches rows stored
			// without a site or center.
			ClaimFormatValue clValue = list.FindFirst("ClaimFormatValueTypeUid = {0} AND ProviderUid = {1} AND ServiceSiteUid = {2} AND FinancialCenterUid = {3}",
								cfv.ClaimFormatValueTypeUid,
								cfv.ProviderUid,
								(cfv.ServiceSiteUid == Guid.Empty) ? (Guid?)null : cfv.ServiceSiteUid,
								(cfv.FinancialCenterUid == Guid.Empty) ? (Guid?)null : cfv.FinancialCenterUid);
			if (clValue == null)
				return false;

			// On Yes the existing row takes the new value and the spread is reloaded; on No
			// nothing changes, but the method still reports a duplicate.
			if (MessageBox.Show("This provider identification value is already defined as " + clValue.Value + ".  Do you want to overwrite the original value?", "Duplicate Value Found", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				clValue.Value = cfv.Value;
				LoadIDNumberSpread(clValue.Provider);
				Modified = true;
			}

			return true;
		}

		/// <summary>
		/// This will draw the ink onto the image passed in.  It will scale the image to fit into the current picture box
		/// </summary>
		/// <param name="strokes">The ink object to be drawn on the image</param>
		/// <param name="image">The image that the ink will be drawn onto</param>
		private void DrawInkOntoImage(Microsoft.Ink.Strokes strokes, System.Drawing.Image image)
		{
			float widthRatio = 1;
			float heightRatio = 1;

			// Scale to extents of image/picture box
			widthRatio = image.Width / (float)(464);
			// Ratios compare the image to fixed 464 by 120 extents. For example, a 232 by 120
			// image gives 0.5 and 1, so the strokes are scaled by 0.5.
			heightRatio = image.Height / (float)(120);

			// Scale strokes to image extents preserving aspect ratio.
			float uniformRatio = (float)Math.Min(widthRatio, heightRatio);

			using (Graphics g = Graphics.FromImage(image))
			{
				// Clearing with the control's back color erases any earlier signature before the
				// new strokes are drawn.
				g.Clear(this.BackColor);
				Microsoft.Ink.Renderer renderer = new Renderer();
				renderer.Scale(uniformRatio, uniformRatio);
				renderer.Draw(g, strokes);
			}
		}

		private void ReLinkClaimFormatValue(Guid OldProviderUid, Guid NewProviderUid)
		{
			ClaimFormatValueFactory factory =
				new ClaimFormatValueFactory(this.DataObject.Context);

			// ClaimFormatValue is marked as loaded in the data object's context before the Find.
			this.DataObject.Context.MarkAsLoaded(typeof(ClaimFormatValue));
			IEntityObjectList<ClaimFormatValue> list =
				factory.Find("ProviderUid = {0}", new object[] { OldProviderUid });

			foreach (ClaimFormatValue clDataObject in list)
			{
				// Changes are made to objects in the form's context and are persisted when that
				// context is saved.
				clDataObject.ProviderUid = NewProviderUid;
			}
		}
		//Checks to see whether a given guid exists within a given list  
		//that has already been queried. This is an in memory lookup 
		//so that we don't have to query the ClaimFormatValue Table
		private bool InClaimFormatValueList(IEntityObjectList<ClaimFormatValue> cfvl, Guid ClaimFormatValueTypeUid)
		{
			// Linear scan that returns on the first matching type; an empty list returns false.
			foreach (ClaimFormatValue cfv in cfvl)
			{
				if (cfv.ClaimFormatValueTypeUid == ClaimFormatValueTypeUid)
				{
					return true;
				}
			}
			return false;
		}

		#endregion
	}
}
