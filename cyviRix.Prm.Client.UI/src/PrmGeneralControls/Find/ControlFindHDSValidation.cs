/*
 * Shows a grid of provider records from a national registry search and checks that the chosen row
 * matches the provider being edited. The data access class takes first name, last name, NPI number
 * and provider uid from the query or the control context, runs the search and turns up to 100
 * results into NPPESViewModel rows. The find control then sorts the grid, tags each row with its
 * view model, and reads cell values through GetProperty. On selection it runs
 * IdentityValidationUtls.Matches and, if no problem is reported, puts the row's raw record into
 * the control context as "providerXml". The two classes share state through the control context
 * keys "dataset", "criteria", "disabled" and "searchresult".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using FarPoint.Win.Spread;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ProviderIdentity;
using cyviRix.Prm.Client.UtilityLibrary;
using Newtonsoft.Json;
using cyviRix.FrameworkBO.WebServices.RestClients.NPPES.JsonResponseObjects;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindHDSValidation : cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindGeneric
	{
		/// <summary>
		/// Kept as the derived access type so LoadedData can cast it and set its Disabled and
		/// Dataset values.
		/// </summary>
		private readonly cyviRix.Prm.Client.UI.BaseControls.FindDBAccess _findDbAccess;

		private System.ComponentModel.IContainer components;

		private PrmLabel labelFirstName;
		public PrmTextBox textFirstName;
		private PrmTextBox textLastName;
		private PrmLabel labelLastName;
		private PrmTextBox textNPINum;
		private PrmLabel labelNPINum;
		private PrmTextBox textDEANum;
		private PrmLabel labelDEANum;
		/// <summary>
		/// Hidden box that holds the provider uid copied from the "criteria" context value.
		/// </summary>
		private PrmTextBox textGuid;

		public ControlFindHDSValidation(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			this._findDbAccess = findDBAccess;
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Set after base.OnLoad, so the grid reads cell values through GetProperty.
			base.Spread.GetDataObjectValueMethod = GetProperty;
		}

		public override bool ValidateSelection()
		{
			// With no active row, nothing is selected and the selection is refused.
			if (((PrmSpreadSingleSheet)Spread).ActiveRowIndex >= 0)
			{
				// The row's Tag was set in LoadedData to the view model whose name and NPI match
				// that row.
				NPPESViewModel newPpj = (NPPESViewModel)((PrmSpreadSingleSheet)Spread).Rows[((PrmSpreadSingleSheet)Spread).ActiveRowIndex].Tag;
				// The provider being checked must be in the control context under "provider"; the
				// chosen registry row is compared against it.
				var provider = (Provider)base.ControlContext.GetValue("provider").Value;

				string searchResult;
				// Matches reports its problems through searchResult as newline-separated text, and
				// an empty string means the row passed.
				IdentityValidationUtls.Matches(provider, newPpj, false, out searchResult);

				if(!string.IsNullOrEmpty(searchResult))
				{
					// Each problem is on its own line, so one line picks the singular wording.
					int cnt = searchResult.Split('\n').Length;
					var msgStr = (cnt <= 1 ? "There is a problem with the row you have selected.  Please correct the error below before continuing:\n\n" :
						"There are problems with the row you have selected.  Please correct the errors below before continuing:\n\n");
					MessageBox.Show(msgStr + searchResult, "Provider Identity Validation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}

				// Reached only when the match found no problems, so the stored search result is
				// empty here.
				base.ControlContext.Add("searchresult", new ControlContextValue(searchResult));
				// ProviderXml is the raw registry record text stored by LoadData, passed on for
				// the caller to use.
				base.ControlContext.Add("providerXml", new ControlContextValue(newPpj.ProviderXml));

				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Value callback for the grid: o is the row's NPPESViewModel and name is the column name,
		/// so each known column maps to one property.
		/// </summary>
		public Object GetProperty(Object o, String name, String datatype, ref bool handled)
		{
			NPPESViewModel viewEntity = (NPPESViewModel)o;
			// Handled is set even for unknown names, which return null. Column names are compared
			// without regard to case.
			handled = true;
			if (String.Compare(name, "uid", true) == 0)
				return viewEntity.Uid;

			if (String.Compare(name, "practicename", true) == 0)
				return viewEntity.PracticeName;

			if (String.Compare(name, "name", true) == 0)
				return viewEntity.Name;

			if (String.Compare(name, "address", true) == 0)
				return viewEntity.Address;

			if (String.Compare(name, "phone", true) == 0)
				return viewEntity.Phone;

			if (String.Compare(name, "npinum", true) == 0)
				return viewEntity.NPINum;

			if (String.Compare(name, "inactive", true) == 0)
				return viewEntity.Inactive;

			if (String.Compare(name, "ProviderType", true) == 0)
				return viewEntity.ProviderType;

			if (String.Compare(name, "Specialty1Description", true) == 0)
				return viewEntity.Specialty1Description;

			return null;
		}

		/// <summary>
		/// Finds the result entity for a grid row by reading its Name and NPINum cells. Returns
		/// null when no entity matches.
		/// </summary>
		NPPESViewModel GetEntityObject(int rowIdx)
		{
			foreach (var i in EntityObjectResultList)
			{
				// Expects the Name cell as "Last, First". For example, "Smith, Ann" gives last
				// "Smith" and first "Ann". A row is matched on last name, first name and NPI
				// together.
				string lastName = (((PrmSpreadSingleSheet)Spread).Cells[rowIdx, ((PrmSpreadSingleSheet)Spread).GetColumnIndexByName("Name")].Value.ToString().Split(',')[0].Trim());
				string firstName = (((PrmSpreadSingleSheet)Spread).Cells[rowIdx, ((PrmSpreadSingleSheet)Spread).GetColumnIndexByName("Name")].Value.ToString().Split(',')[1].Trim());
				string npiNum = (((PrmSpreadSingleSheet)Spread).Cells[rowIdx, ((PrmSpreadSingleSheet)Spread).GetColumnIndexByName("NPINum")].Value.ToString());

				if (((NPPESViewModel)i).LastName == lastName && ((NPPESViewModel)i).FirstName == firstName && ((NPPESViewModel)i).NPINum == npiNum)
					return (NPPESViewModel)i;
			}

			return null;
		}

		/// <summary>
		/// Runs after the base class has filled the grid. Rows are sorted by the name column before
		/// tagging, so each tag goes on the row at its final index.
		/// </summary>
		public override void LoadedData()
		{
			base.LoadedData();

			((PrmSpreadSingleSheet)Spread).Sort(((PrmSpreadSingleSheet)Spread).GetColumnIndexByName(XmlFindAttributes.NameColumn), true, true);

			// Tag each row with its matching entity
			foreach (Row row in ((PrmSpreadSingleSheet)Spread).Rows)
			{
				// A null result leaves the row without a tag.
				NPPESViewModel entity = GetEntityObject(row.Index);
				if (entity != null)
				{
					((PrmSpreadSingleSheet)Spread).Rows[row.Index].Tag = entity;
				}
			}

			// Passes the context's "disabled" flag to the data access, where it makes LoadData
			// return with an empty list.
			if (base.ControlContext.Contains("disabled"))
			{
				((ControlFindHDSValidationFindDBAccess)_findDbAccess).Disabled =
					(bool)base.ControlContext.GetValue("disabled").Value;
			}

			if (base.ControlContext.Contains("dataset"))
				((ControlFindHDSValidationFindDBAccess)_findDbAccess).Dataset = base.ControlContext.GetValue("dataset").Value;
			if (base.ControlContext.Contains("criteria"))
			{
				// The criteria object fills the search boxes, so a reopened finder shows the
				// values it searched with.
				var criteria = (NPPESViewModel)base.ControlContext["criteria"];
				textGuid.Text = criteria.ProviderUid.ToString();
				textFirstName.Text = criteria.FirstName;
				textLastName.Text = criteria.LastName;
				textNPINum.Text = criteria.NPINum;
				// Criteria is removed after it is copied into the boxes, so it fills them only
				// once.
				base.ControlContext.Remove("criteria");
			}
			// The dataset is removed on each load, so a stored result is not reused by a later
			// search.
			base.ControlContext.Remove("dataset");

		}

		/// <summary>
		/// Grid type bound to NPPESViewModel rows, which is what GetProperty and the row tags
		/// expect.
		/// </summary>
		public override Type SpreadType => typeof(PrmSpreadSingleSheetDataTemplate<NPPESViewModel>);

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Hides the base class's external id, name and include-inactive fields and moves the
		/// remaining check boxes down. It adds first name, last name, NPI and DEA boxes, whose
		/// ColumnName and ControlContextKey give the parameter names that Find reads from the
		/// qualifier.
		/// </summary>
		private void InitializeComponent()
		{
			labelFirstName = new PrmLabel();
			textFirstName = new PrmTextBox();
			textLastName = new PrmTextBox();
			labelLastName = new PrmLabel();
			textNPINum = new PrmTextBox();
			labelNPINum = new PrmLabel();
			textDEANum = new PrmTextBox();
			labelDEANum = new PrmLabel();
			textGuid = new PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textFirstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textLastName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textNPINum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textDEANum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textGuid)).BeginInit();
			SuspendLayout();
			// 
			// labelExternalId
			// 
			labelExternalId.Visible = false;
			// 
			// textExternalId
			// 
			textExternalId.Visible = false;
			// 
			// labelName
			// 
			labelName.Location = new System.Drawing.Point(162, 4);
			labelName.Visible = false;
			// 
			// textName
			// 
			textName.Location = new System.Drawing.Point(210, 4);
			textName.Size = new System.Drawing.Size(79, 20);
			textName.Visible = false;
			// 
			// checkIncludeInactive
			// 
			checkIncludeInactive.Location = new System.Drawing.Point(14, 96);
			checkIncludeInactive.Visible = false;
			// 
			// checkIncludeHidden
			// 
			checkIncludeHidden.Location = new System.Drawing.Point(215, 96);
			// 
			// checkOnlyUserDefined
			// 
			checkOnlyUserDefined.Location = new System.Drawing.Point(215, 116);
			// 
			// checkUserDefined
			// 
			checkUserDefined.Location = new System.Drawing.Point(13, 116);
			//
			// labelFirstName
			//
			labelFirstName.AutoSize = true;
			labelFirstName.Location = new System.Drawing.Point(11, 30);
			labelFirstName.Name = "labelFirstName";
			labelFirstName.Size = new System.Drawing.Size(57, 13);
			labelFirstName.TabIndex = 7;
			labelFirstName.Text = "First Name";
			labelFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textFirstName
			// 
			textFirstName.ColumnName = "FirstName";
			textFirstName.ControlContextKey = "FirstName";
			textFirstName.Location = new System.Drawing.Point(73, 30);
			textFirstName.Name = "textFirstName";
			textFirstName.Size = new System.Drawing.Size(216, 27);
			textFirstName.TabIndex = 8;
			// 
			// textLastName
			// 
			textLastName.ColumnName = "LastName";
			textLastName.ControlContextKey = "LastName";
			textLastName.Location = new System.Drawing.Point(370, 30);
			textLastName.Name = "textLastName";
			textLastName.Size = new System.Drawing.Size(216, 27);
			textLastName.TabIndex = 10;
			//
			// labelLastName
			//
			labelLastName.AutoSize = true;
			labelLastName.Location = new System.Drawing.Point(308, 30);
			labelLastName.Name = "labelLastName";
			labelLastName.Size = new System.Drawing.Size(58, 13);
			labelLastName.TabIndex = 9;
			labelLastName.Text = "Last Name";
			labelLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textNPINum
			// 
			textNPINum.ColumnName = "NPINum";
			textNPINum.ControlContextKey = "NPINum";
			textNPINum.Location = new System.Drawing.Point(73, 63);
			textNPINum.Name = "textNPINum";
			textNPINum.Size = new System.Drawing.Size(216, 27);
			textNPINum.TabIndex = 12;
			//
			// labelNPINum
			//
			labelNPINum.AutoSize = true;
			labelNPINum.Location = new System.Drawing.Point(11, 63);
			labelNPINum.Name = "labelNPINum";
			labelNPINum.Size = new System.Drawing.Size(50, 13);
			labelNPINum.TabIndex = 11;
			labelNPINum.Text = "NPI Num";
			labelNPINum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textDEANum
			// 
			textDEANum.ColumnName = "DEANum";
			textDEANum.ControlContextKey = "DEANum";
			textDEANum.Location = new System.Drawing.Point(370, 63);
			textDEANum.Name = "textDEANum";
			textDEANum.Size = new System.Drawing.Size(216, 27);
			textDEANum.TabIndex = 14;
			//
			// labelDEANum
			//
			labelDEANum.AutoSize = true;
			labelDEANum.Location = new System.Drawing.Point(308, 63);
			labelDEANum.Name = "labelDEANum";
			labelDEANum.Size = new System.Drawing.Size(54, 13);
			labelDEANum.TabIndex = 13;
			labelDEANum.Text = "DEA Num";
			labelDEANum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			//textGuid
			textGuid.Location = new System.Drawing.Point(311, 0);
			textGuid.Name = "textGuid";
			textGuid.Size = new System.Drawing.Size(216, 27);
			textGuid.TabIndex = 15;
			textGuid.Visible = false;
			// 
			// ControlFindHDSValidation
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(textGuid);
			Controls.Add(textDEANum);
			Controls.Add(labelDEANum);
			Controls.Add(textNPINum);
			Controls.Add(labelNPINum);
			Controls.Add(textLastName);
			Controls.Add(labelLastName);
			Controls.Add(textFirstName);
			Controls.Add(labelFirstName);
			Name = "ControlFindHDSValidation";
			Size = new System.Drawing.Size(592, 142);
			Controls.SetChildIndex(labelFirstName, 0);
			Controls.SetChildIndex(textFirstName, 0);
			Controls.SetChildIndex(labelLastName, 0);
			Controls.SetChildIndex(textLastName, 0);
			Controls.SetChildIndex(labelNPINum, 0);
			Controls.SetChildIndex(textNPINum, 0);
			Controls.SetChildIndex(labelDEANum, 0);
			Controls.SetChildIndex(textDEANum, 0);
			Controls.SetChildIndex(textGuid, 0);
			Controls.SetChildIndex(labelExternalId, 0);
			Controls.SetChildIndex(textExternalId, 0);
			Controls.SetChildIndex(labelName, 0);
			Controls.SetChildIndex(textName, 0);
			Controls.SetChildIndex(checkIncludeInactive, 0);
			Controls.SetChildIndex(checkIncludeHidden, 0);
			Controls.SetChildIndex(checkOnlyUserDefined, 0);
			Controls.SetChildIndex(checkUserDefined, 0);
			((System.ComponentModel.ISupportInitialize)(textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textFirstName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textLastName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textNPINum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textDEANum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textGuid)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}

	#region Supporting classes ----------------------------------------------
	/// <summary>
	/// One registry result as shown in the grid. Name is the display text that GetEntityObject
	/// splits as "Last, First", and ProviderXml holds the source record's text.
	/// </summary>
	public class NPPESViewModel
	{
		public Guid Uid { get; set; }
		public Guid ProviderUid { get; set; }
		public string PracticeName { get; set; }
		public string Name { get; set; }
		public string FirstName { get; set; }
		public string MidName { get; set; }
		public string LastName { get; set; }
		public string Suffix { get; set; }
		public string Address { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Phone { get; set; }
		public string NPINum { get; set; }
		public string ProviderType { get; set; }
		public string Specialty1Description { get; set; }
		public bool Inactive { get; set; }
		public string ProviderXml { get; set; }
	}
	#endregion

	/// <summary>
	/// Data access for the registry finder. Dataset holds either the raw JSON search text or a
	/// parsed Response, and Disabled stops any rows from loading.
	/// </summary>
	public class ControlFindHDSValidationFindDBAccess : cyviRix.Prm.Client.UI.BaseControls.FindDBAccess
	{
		public object Dataset { get; set; }
		public bool Disabled { get; set; }

		public ControlFindHDSValidationFindDBAccess(ObjectContext objectContext,
			SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
			: base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
		{
		}

		/// <summary>
		/// Fills EntityObjectResultList, which is cleared first, so a disabled finder or an error
		/// response leaves the grid empty. With no dataset it runs the registry search, stores the
		/// raw result in Dataset and calls itself once, so the second pass takes the parse branch.
		/// </summary>
		private void LoadData(Guid providerUid, NPPESViewModel criteria)
		{
			EntityObjectResultList.Clear();

			if (Disabled)
				return;

			if (Dataset != null)
			{
				Response jres;
				// A string is parsed as JSON. A value whose ToString contains the namespace name
				// is taken to be a Response object already and is cast.
				if (!Dataset.ToString().Contains("JsonResponseObjects"))
					jres = JsonConvert.DeserializeObject<Response>(Dataset.ToString());
				else
					jres = (Response)Dataset;

				// An error response drops the dataset and returns before any row is added.
				if (jres.Errors != null)
				{
					Dataset = null;
					return;
				}
				// A response with no results list adds no rows, and the grid stays empty.
				if (jres.results != null)
				{
					int counter = 1;
					foreach (Result record in jres.results)
					{
						var item = IdentityValidationUtls.CreateNPPESViewModelFromJson(record);
						// Each row carries the uid of the provider being checked, not an id from
						// the registry.
						item.ProviderUid = providerUid;
						item.ProviderXml = record.ToString();
						EntityObjectResultList.Add(item);
						// Counter starts at 1 and is checked after each add, so the loop stops
						// once the 100th record is added.
						if (counter++ >= 100) break;
					}
				}
			}
			else
			{
				// Null criteria values become empty strings before they go to the search request.
				if (String.IsNullOrEmpty(criteria.FirstName))
					criteria.FirstName = "";
				if (String.IsNullOrEmpty(criteria.LastName))
					criteria.LastName = "";
				if (String.IsNullOrEmpty(criteria.NPINum))
					criteria.NPINum = "";
				var ds = IdentityValidationUtls.NPPESSearchRequest(criteria);
				// An empty result adds nothing and leaves Dataset unset.
				if (ds.Length < 1)
					return;

				Dataset = ds;
				// The raw search result is also stored in the context under "searchresult".
				ControlContext.Add("searchresult", new ControlContextValue(ds));
				// Dataset is now set, so this recursive call parses the result and fills the list.
				LoadData(providerUid, criteria);
			}
			// Runs after both branches, including after the recursive call returns, so Dataset and
			// the context's "dataset" are cleared once the list is built.
			Dataset = null;
			ControlContext.Remove("dataset");
		}

		/// <summary>
		/// Copies the context's criteria over the fields of item before the search, so the criteria
		/// win over values taken from the query.
		/// </summary>
		protected void Search(Guid uid, NPPESViewModel item)
		{
			if (base.ControlContext.Contains("dataset"))
			{
				Dataset = base.ControlContext.GetValue("dataset").Value;
			}

			if (base.ControlContext.Contains("criteria"))
			{
				var criteria = (NPPESViewModel)base.ControlContext["criteria"];
				item.ProviderUid = criteria.ProviderUid;
				item.FirstName = criteria.FirstName;
				item.LastName = criteria.LastName;
				item.NPINum = criteria.NPINum;
			}
			// Clearing Dataset here means LoadData always starts with a fresh registry search.
			Dataset = null;
			LoadData(uid, item);
		}

		public override void Dispose()
		{
			base.Dispose();
		}

		protected override void Find(Guid guid)
		{
			// Lookup by Guid alone is not supported by this finder.
			throw new Exception("The method or operation is not implemented.");
		}

		protected override void Find(string externalId, string name, Guid guid, string tag)
		{
			// The name argument carries the provider uid and must parse as a Guid, or the Guid
			// constructor throws.
			Search(new Guid(name), new NPPESViewModel());
		}

		public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
		{
			// The names come back in the order they appear in the qualifier format, and that order
			// matches the order of qualifier.Parameters.
			ArrayList parameterNames = ConvertQualifierToArray(qualifier.QualifierFormat);

			var criteria = new NPPESViewModel();
			// Stays Guid.Empty when the qualifier has no ProviderUid parameter.
			Guid providerUid = Guid.Empty;
			// Parameter names and qualifier.Parameters are paired by index. "%" wildcards are
			// stripped because the registry search gets plain values.
			for (int i = 0; i < parameterNames.Count; i++)
			{
				if ((string)parameterNames[i] == "ProviderUid")
					providerUid = new Guid((string)((object[])qualifier.Parameters)[i]);
				else if ((string)parameterNames[i] == "FirstName")
					criteria.FirstName = ((string)((object[])qualifier.Parameters)[i]).Replace("%", "");
				else if ((string)parameterNames[i] == "LastName")
					criteria.LastName = ((string)((object[])qualifier.Parameters)[i]).Replace("%", "");
				else if ((string)parameterNames[i] == "NPINum")
					criteria.NPINum = ((string)((object[])qualifier.Parameters)[i]).Replace("%", "");
			}
			criteria.ProviderUid = providerUid;
			Search(providerUid, criteria);
		}

		public override void SetSelectedItem(SelectedItem item, object o)
		{
		}
	}

}
