using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ServiceLocator;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitDiagnosis table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitDiagnosis : VisitDiagnosisBase, IVisitItemDisplayOrder, IVisitItemSelectVisitDiagnosis, IDiagnosis, IFinancialNoteDiagnosis, IDiagnosisHcc
	{
		#region Fields

		/// <summary>
		/// Indicates whether the diagnosis was added to the diagnosis list from "what code is this?" box.
		/// </summary>
		protected bool isAddIn = false;

		#endregion Fields

		#region Constructors

		protected internal VisitDiagnosis(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Provides mutator and accessor functions for the Notes column.  Keeps HTML property synched with simple property.
		/// </summary>
		public string Notes
		{
			get
			{
				return base.Notes;
			}
			set
			{
				base.Notes = value;
				base.NotesHTML = cyviRix.Prm.BusinessObject.NonEntityObjects.StringConverts.ConvertTextToHtml(value);
			}
		}

		/// <summary>
		/// Provides mutator and accessor functions for the NotesHTML column.  Keeps simple property synched with HTML property.
		/// </summary>
		public string NotesHTML
		{
			get
			{
				return base.NotesHTML;
			}
			set
			{
				base.NotesHTML = value;
				base.Notes = cyviRix.Prm.BusinessObject.NonEntityObjects.StringConverts.ConvertHtmlToText(value);
			}
		}

		public IDiagnosis Diagnosis => this;

		#endregion Public Properties

		#region Override Properties

		/// <summary>
		/// Gets the ICD-9 or ICD-10 Code based on the <see cref="System.DateTime"/> of the current visit.
		/// Note: Setting this property is not supported.
		/// </summary>
		public override string Code
		{
			get
			{
				// The code shown depends on the visit date, choosing ICD-9 or ICD-10; the stored
				// Code column holds the ICD-9 value and is written through Code9.
				return IMO_ICD_Helper.Code(this);
			}
			set
			{
				// Writes must go through Code9 so the stored ICD-9 column is never set from a
				// date-dependent value.
				throw new DeveloperException("Set Code via Code 9 Attribute");
			}
		}
		public string Code9
		{
			get
			{
				return base.Code;
			}
			set
			{
				base.Code = value;
			}
		}

		public DiagnosisCodeType CodeType
		{
			get
			{
				return IMO_ICD_Helper.CodeType(this);
			}
		}

		public string CodeTypeName
		{
			get
			{
				// Code types other than ICD-9 and ICD-10 give an empty name.
				switch (CodeType)
				{
					case DiagnosisCodeType.ICD9: return "I9";
					case DiagnosisCodeType.ICD10: return "I10";
				}
				return string.Empty;
			}
		}

		public string CodeDescription
		{
			get
			{
				return Name;
			}
			set
			{
				Name = value;
			}
		}

		public override object GetProperty(string propName)
		{
			// Lets generic property lookups such as binding and sorting see the computed code
			// properties instead of raw columns.
			switch (propName)
			{
				// Overridden properties
				case "Code9":
					return Code9;
				case "Code10":
					return Code10;
				case "Code":
					return Code;
				case "DiagnosisCode9":
					return Code9;
				case "FullDescription":
					return FullDescription;
				case "ExternalID":
					return string.Empty;
				case "CodeTypeName":
					return CodeTypeName;
				default:
					return base.GetProperty(propName);

			}
		}

		public string FullDescription
		{
			get
			{
				return IMO_ICD_Helper.BuildFullDescription(this, true);
			}
		}

		/// <summary>
		/// Deletes the row in the context.
		/// </summary>
		public override void Delete()
		{
			// Repeated deletes are ignored so dependent rows are not processed twice.
			if (this.IsDeleted) return;

			var deleteList = new System.Collections.Generic.List<IEntityObject>();
			IEntityObjectList<VisitProcedureDiagnosis> procedureDiagnosisList = new VisitProcedureDiagnosisFactory(context).Find("VisitDiagnosisUid = {0}", this.VisitDiagnosisUid);
			foreach (VisitProcedureDiagnosis pd in procedureDiagnosisList)
			{
				// Rows added locally and never saved have nothing stored to delete, so only stored
				// rows go to the background save.
				if (pd.RowState != System.Data.DataRowState.Added)
				{
					//Local deleted objects are tracked on the backgroundsave object
					deleteList.Add(pd);
				}
				pd.Delete();
			}

			var vpDiagnosisFactory = new VisitPlanDiagnosisFactory(this.context);
			var vp = vpDiagnosisFactory.FindFirst("VisitDiagnosisUid = {0} AND VisitUid = {1}", this.VisitDiagnosisUid, this.VisitUid);

			if (vp != null)
			{
				vp.Delete();
				deleteList.Add(vp);
			}

			ILoggedInUserService userPermissions = BusinessObjectServiceLocator.GetLoggedInUserService(this.Context);
			cyviRix.Framework.Context.CurrentUserDto currentUser = userPermissions.CurrentUser ?? new cyviRix.Framework.Context.CurrentUserDto();
			// A missing logged-in user is replaced by an empty user object so problem-history
			// cleanup still runs.
			var problemDiagnosisUtility = new ProblemDiagnosisUtility(this.Visit.PatientUid, this.VisitUid, this.Visit.VisitDate, this.Context, currentUser);
			problemDiagnosisUtility.RemovePatientProblemDiagnosisHistory(this);

			deleteList.AddRange(problemDiagnosisUtility.DeleteEOs);
			deleteList.AddRange(problemDiagnosisUtility.SavedList);

			// Read before base.Delete, while the visit relation is still reachable from this row.
			var backgroundSave = this.Visit.BackgroundSave;

			base.Delete();
			// Without a background save the deletions stay only in the context and are saved with
			// it.
			if (backgroundSave != null)
			{
				deleteList.Add(this);
				backgroundSave.Add(deleteList.ToArray());
			}
		}

		#endregion Override Properties

		#region IVisitItemDisplayOrder members

		public System.Guid Uid => this.VisitDiagnosisUid;

		public System.Guid PanelUid => this.DiagnosisPanelUid;
		#endregion IVisitItemDisplayOrder members

		System.Guid IFinancialNoteDiagnosis.FinancialNoteDiagnosisUid => this.VisitDiagnosisUid;

		/// <summary>
		/// Indicates whether the diagnosis was added to the diagnosis list from "what code is this?" box.
		/// </summary>
		public bool IsAddIn
		{
			get
			{
				return this.isAddIn;
			}
			set
			{
				this.isAddIn = value;
			}
		}

		public PatientProblemDiagnosisHistory RelatedProblem
		{
			get { return PatientProblemDiagnosisHistory.GetRelatedProblem(Visit.PatientUid, ProblemGroupingUid, Context); }
		}

		//This is used rarely directly after a save so as to remove this entity from the context as it removes the possibility of another object being linked to it (s4961)
		public void ForgetMe()
		{
			// Only unchanged rows are dropped, so pending edits or inserts are never discarded.
			if (this.RowState != DataRowState.Unchanged)
			{
				return;
			}
			// Marks the row deleted and then removes it from the context so the deletion itself is
			// never sent to the database.
			base.Delete();
			Remove(false);
		}

		public static void ForgetServerDeletedObjectsFromContext(ObjectContext desktopContext, ObjectContext serverContext, Visit visit)
		{
			var desktopDiagnosisList = new FetchSpecification<VisitDiagnosis>(desktopContext) { Qualifier = Qualifier.Format("VisitUid = {0}", visit.VisitUid) }.GetLocalObjects();

			if (desktopDiagnosisList.Count == 0)
			{
				return;
			}

			// Matched by VisitDiagnosisUid; unchanged desktop rows missing from the server are
			// treated as deleted on the server.
			var serverDiagnosisList = new FetchSpecification<VisitDiagnosis>(serverContext) { Qualifier = Qualifier.Format("VisitUid = {0}", visit.VisitUid) }.GetObjects(false);

			var localDiagnosis = new List<VisitDiagnosis>();
			foreach (VisitDiagnosis diagnosis in desktopDiagnosisList)
			{
				if (diagnosis.RowState != DataRowState.Unchanged)
				{
					continue;
				}
				var serverHasObject = false;
				foreach (VisitDiagnosis serverDiagnosis in serverDiagnosisList)
				{
					if (serverDiagnosis.VisitDiagnosisUid == diagnosis.VisitDiagnosisUid)
					{
						serverHasObject = true;
					}
				}
				//If the server does not have the object then we want to delete it from our context
				if (!serverHasObject)
				{
					localDiagnosis.Add(diagnosis);
				}
			}

			if (localDiagnosis.Count == 0)
			{
				return;
			}

			foreach (VisitDiagnosis deletedDiagnosis in localDiagnosis)
			{
				deletedDiagnosis.ForgetMe();
			}

			// Refetches the visit's diagnoses after removing the rows so the desktop context keeps
			// the remaining ones.
			using (new ObjectContextUnloadType(desktopContext, typeof(VisitDiagnosis)))
			{
				//repopulate the diagnosis list to prevent other diagnosis from getting deleted (s4961)
				new FetchSpecification<VisitDiagnosis>(desktopContext) { Qualifier = Qualifier.Format("VisitUid = {0}", visit.VisitUid) }.GetObjects(false);
			}
		}

	}
}
