#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using Neo;
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;	
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	
	
	/// <summary>
	/// Class ViewDiagnosisVisitBase.
	/// </summary>
	/// <remarks>
	/// Asserts from DB:
	/// <list type="bullet">
	/// 	<item><term>VisitDiagnosisUid</term> <description>--</description></item>
	/// 	<item><term>VisitUid</term> <description>--</description></item>
	/// 	<item><term>DiagnosisName</term> <description>--</description></item>
	/// 	<item><term>DiagnosisdisplayOrder</term> <description>--</description></item>
	/// 	<item><term>DiagnosisCode9</term> <description>--</description></item>
	/// 	<item><term>DiagnosisCode10</term> <description>--</description></item>
	/// 	<item><term>ShortDescription</term> <description>--</description></item>
	/// 	<item><term>Notes</term> <description>--</description></item>
	/// </list>
	/// </remarks>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public partial class ViewDiagnosisVisitBase : EntityObject<ViewDiagnosisVisit> {
	
		/// <summary>
		/// ViewDiagnosisVisitBase
		/// </summary>
		/// <param name="aRow">A row.</param>  
		/// <param name="aContext">A context.</param>  
		public ViewDiagnosisVisitBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// OnCreated runs only for newly created rows, not for rows loaded from the database.
			if (IsCreated) {
				OnCreated();
			}
		}

		/// <summary>
		/// Partial hook with no required body; when no other part of the class implements it, the
		/// call above is compiled away.
		/// </summary>
		partial void OnCreated();

		#region Attributes
	
		#region VisitDiagnosisUid 


		/// <summary>
		/// Gets the VisitDiagnosisUid.
		/// </summary>
		/// <value>The VisitDiagnosisUid.</value>
		public virtual System.Guid VisitDiagnosisUid {
			get { return GetRowValue<System.Guid>("VisitDiagnosisUid");	}
		}

		#endregion

		#region VisitUid 


		/// <summary>
		/// Gets the VisitUid.
		/// </summary>
		/// <value>The VisitUid.</value>
		public virtual System.Guid VisitUid {
			get { return GetRowValue<System.Guid>("VisitUid");	}
		}

		#endregion

		#region DiagnosisName 


		/// <summary>
		/// Gets the DiagnosisName.
		/// </summary>
		/// <value>The DiagnosisName.</value>
		public virtual string DiagnosisName {
			get { return GetRowValue<string>("DiagnosisName");	}
		}

		#endregion

		#region DiagnosisdisplayOrder 


		/// <summary>
		/// Gets the DiagnosisdisplayOrder.
		/// </summary>
		/// <value>The DiagnosisdisplayOrder.</value>
		public virtual int DiagnosisdisplayOrder {
			// Unlike the other getters, this passes true, since the order column is an int value
			// type that cannot hold null the way a string can.
			get { return GetRowValue<int>("DiagnosisdisplayOrder", true);	}
		}

		#endregion

		#region DiagnosisCode9 


		/// <summary>
		/// Gets the DiagnosisCode9.
		/// </summary>
		/// <value>The DiagnosisCode9.</value>
		public virtual string DiagnosisCode9 {
			get { return GetRowValue<string>("DiagnosisCode9");	}
		}

		#endregion

		#region DiagnosisCode10 


		/// <summary>
		/// Gets the DiagnosisCode10.
		/// </summary>
		/// <value>The DiagnosisCode10.</value>
		public virtual string DiagnosisCode10 {
			get { return GetRowValue<string>("DiagnosisCode10");	}
		}

		#endregion

		#region ShortDescription 


		/// <summary>
		/// Gets the ShortDescription.
		/// </summary>
		/// <value>The ShortDescription.</value>
		public virtual string ShortDescription {
			get { return GetRowValue<string>("ShortDescription");	}
		}

		#endregion

		#region Notes 


		/// <summary>
		/// Gets the Notes.
		/// </summary>
		/// <value>The Notes.</value>
		public virtual string Notes {
			get { return GetRowValue<string>("Notes");	}
		}

		#endregion

		
		#endregion
		
		#region Complete Check
		
		/// <summary>
		/// Gets a value indicating whether this instance is complete. Can be used as pre-save check to ensure that all properties that should be set, are set.
		/// </summary>
 		/// <value>
 		///     <c>true</c> if this instance is complete; otherwise, <c>false</c>.
 		/// </value>
		public override bool IsComplete {
			get {
				// Only the two keys and the display order are required; name, codes, descriptions
				// and notes may be DBNull and the row still counts as complete.
				return !(Row["VisitDiagnosisUid"] == System.DBNull.Value || Row["VisitUid"] == System.DBNull.Value || Row["DiagnosisdisplayOrder"] == System.DBNull.Value);
			}
		}
		#endregion
		
		#region Null Attribute Check 

		/// <summary>
		/// Returns true if the value of the given property is DBNull in the database
		/// </summary>
		/// <param name="propName">The name of the data parameter.</param>
		/// <returns><c>true</c> if [is DB null value] [the specified prop name]; otherwise, <c>false</c>.</returns>
		public override bool IsDBNullValue(string propName) {
			// The row is read under the context's read lock for this table, so a check does not
			// overlap a write to the same table.
			return EntityObjectLockExtension.PerformUsingReadLock(
	                Context.EntityObjectLock, emap.TableName, () => {
			switch (propName) {
			   case "VisitDiagnosisUid": return Row["VisitDiagnosisUid"] == System.DBNull.Value;
			   case "VisitUid": return Row["VisitUid"] == System.DBNull.Value;
			   case "DiagnosisName": return Row["DiagnosisName"] == System.DBNull.Value;
			   case "DiagnosisdisplayOrder": return Row["DiagnosisdisplayOrder"] == System.DBNull.Value;
			   case "DiagnosisCode9": return Row["DiagnosisCode9"] == System.DBNull.Value;
			   case "DiagnosisCode10": return Row["DiagnosisCode10"] == System.DBNull.Value;
			   case "ShortDescription": return Row["ShortDescription"] == System.DBNull.Value;
			   case "Notes": return Row["Notes"] == System.DBNull.Value;
			}
			// An unknown property name returns false rather than throwing, so a misspelled name
			// looks like a non-null value.
			return false;
			});
		}
		
		#endregion

		
		#region Get Property
		
		/// <summary>
		/// Gets the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>System.Object.</returns>
		public override object GetProperty(string propName) {
			switch (propName) {
				// The two key columns are returned without a DBNull check, since IsComplete treats
				// them as required.
				case "VisitDiagnosisUid" : return VisitDiagnosisUid;
				case "VisitUid" : return VisitUid;
				case "DiagnosisName" : return (Row["DiagnosisName"] == System.DBNull.Value) ? null : DiagnosisName;
				// DBNull is turned into null before the typed getter runs; the cast to object
				// keeps the int and null branches of the conditional the same type.
				case "DiagnosisdisplayOrder" : return (Row["DiagnosisdisplayOrder"] == System.DBNull.Value) ? null : (object)DiagnosisdisplayOrder;
				case "DiagnosisCode9" : return (Row["DiagnosisCode9"] == System.DBNull.Value) ? null : DiagnosisCode9;
				case "DiagnosisCode10" : return (Row["DiagnosisCode10"] == System.DBNull.Value) ? null : DiagnosisCode10;
				case "ShortDescription" : return (Row["ShortDescription"] == System.DBNull.Value) ? null : ShortDescription;
				case "Notes" : return (Row["Notes"] == System.DBNull.Value) ? null : Notes;
			}
			// Names not mapped here go to the base class, which handles properties that are not
			// columns of this view.
			return base.GetProperty(propName);
		}
		
		#endregion
	}


	/// <summary>
	/// ViewDiagnosisVisitRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDiagnosisVisitRelation : ObjectRelationBase<ViewDiagnosisVisit> {
	
				  
		/// <summary>
		/// ViewDiagnosisVisitRelation
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		public ViewDiagnosisVisitRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
		/// <summary>
		/// ViewDiagnosisVisitRelation
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public ViewDiagnosisVisitRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
				
		/// <summary>
		/// Returns records as a list of ViewDiagnosisVisit object, that are read-only
		/// </summary>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisVisit&gt;.</returns>  
		public IEntityObjectList<ViewDiagnosisVisit> GetReadOnlyList() {
			// As in the search definition relation, the list is created through the context's
			// factory so it stays bound to the same context.
			IEntityObjectList<ViewDiagnosisVisit> res = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisVisit>();
			CopyToListAndMakeReadOnly(res);
			return res;
		}


		/// <summary>
		/// Returns records as a list of arbitrary of ViewDiagnosisVisit object, which is sorted as specified
		/// </summary>
		/// <param name="propName">Prop Name</param>
		/// <param name="dir">Sorting Order</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisVisit&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisVisit> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewDiagnosisVisit> res = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisVisit>();
			// Sorting by DiagnosisdisplayOrder gives the display order of a visit's diagnoses;
			// rows whose order is DBNull read as null through GetProperty.
			CopyToListAndSort(res, propName, dir);
			return res;
		}

		/// <summary>
		///  Returns records as a list of arbitrary of ViewDiagnosisVisit object, which is sorted as specified
		/// </summary>
		/// <param name="propertyNames">Property Names</param>
		/// <param name="dir">Sorting Order</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisVisit&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisVisit> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewDiagnosisVisit> res = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisVisit>();
			CopyToListAndSort(res, propertyNames, dir);
			return res;
		}

		/// <summary>
		/// Returns records as a list of arbitrary of ViewDiagnosisVisit object, which is sorted by the specified comparer
		/// </summary>
		/// <param name="comparer">Comparer</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisVisit&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisVisit> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ViewDiagnosisVisit> res = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisVisit>();
			// The comparer receives untyped entity objects and must cast them to
			// ViewDiagnosisVisit itself.
			CopyToListAndSort(res, comparer);
			return res;
		}
		
		 
		/// <summary>
		/// Finds the specified qualifier format.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisVisit&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisVisit> Find(string qualifierFormat, params object[] parameters) {
			// The cast holds because this relation only holds ViewDiagnosisVisit rows.
			return (IEntityObjectList<ViewDiagnosisVisit>)base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore 1591
