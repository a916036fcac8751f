/*
 * Wraps one DataRow per record as a ViewFindProcedure_DST entity with get-only typed properties,
 * and adds a relation helper and a factory for fetching such entities. ViewFindProcedure_DSTBase
 * reads each column through GetRowValue, offers Nullable companions for three numeric columns, and
 * answers null checks, completeness and name-based lookup through string switches over the same
 * column names. ViewFindProcedure_DSTRelation copies related objects into new typed lists, and
 * ViewFindProcedure_DSTFactory turns a Guid key, qualifier text or stored procedure name into
 * calls on its base class or context and casts the results. ViewFindProcedure_DST itself adds only
 * a constructor, so all of its behaviour comes from the base class.
 */
using System;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFindProcedure_DSTBase: EntityObject<ViewFindProcedure_DST >
	{
		/// <summary>
		/// Passes the row and context to the base; the IsCreated branch is empty, so this
		/// constructor treats new and loaded objects the same way.
		/// </summary>
		public ViewFindProcedure_DSTBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{

			}
		}
		public virtual Guid ViewFindProcedureUid
		{
			get
			{
				return GetRowValue < Guid >("ViewFindProcedureUid", false);
			}
		}
		public virtual Guid ProcedureUid
		{
			get
			{
				return GetRowValue < Guid >("ProcedureUid", false);
			}
		}
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue < string >("ExternalID", false);
			}
		}
		/// <summary>
		/// Passes true to GetRowValue, as do the other eight bool and string columns that
		/// IsComplete requires; every other getter, including the two required Guid columns, passes
		/// false.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue < bool >("Inactive", true);
			}
		}
		public virtual string Code
		{
			get
			{
				return GetRowValue < string >("Code", true);
			}
		}
		public virtual Guid ProcedureCodeTypeUid
		{
			get
			{
				return GetRowValue < Guid >("ProcedureCodeTypeUid", false);
			}
		}
		public virtual string ProcedureCodeTypeName
		{
			get
			{
				return GetRowValue < string >("ProcedureCodeTypeName", false);
			}
		}
		public virtual string ShortDescription
		{
			get
			{
				return GetRowValue < string >("ShortDescription", true);
			}
		}
		public virtual string LongDescription
		{
			get
			{
				return GetRowValue < string >("LongDescription", true);
			}
		}
		public virtual string IDDescription
		{
			get
			{
				return GetRowValue < string >("IDDescription", true);
			}
		}
		public virtual string Notes
		{
			get
			{
				return GetRowValue < string >("Notes", false);
			}
		}
		public virtual bool IsEM
		{
			get
			{
				return GetRowValue < bool >("IsEM", true);
			}
		}
		public virtual Guid ProcedureGroupUid
		{
			get
			{
				return GetRowValue < Guid >("ProcedureGroupUid", false);
			}
		}
		public virtual Guid LaboratoryUid
		{
			get
			{
				return GetRowValue < Guid >("LaboratoryUid", false);
			}
		}
		public virtual string LaboratoryName
		{
			get
			{
				return GetRowValue < string >("LaboratoryName", false);
			}
		}
		public virtual int Unit
		{
			get
			{
				return GetRowValue < int >("Unit", false);
			}
		}
		/// <summary>
		/// Tells a DBNull Unit apart from a stored value: inside the read lock keyed on
		/// emap.TableName it checks the raw cell, returns an empty Nullable for DBNull, and
		/// otherwise reads through the Unit getter. Example: a row whose Unit cell is DBNull gives
		/// UnitNull.HasValue false, and a row holding 3 gives 3.
		/// </summary>
		public virtual Nullable < int > UnitNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func < Nullable < int > > (delegate () 
				{
					var v = Row["Unit"];
					if (v == DBNull.Value)
						return new Nullable < int >();
					return new Nullable < int >(this.Unit);
				}
				)) ;
			}
		}
		public virtual Guid ProcedureModifier1Uid
		{
			get
			{
				return GetRowValue < Guid >("ProcedureModifier1Uid", false);
			}
		}
		public virtual Guid ProcedureModifier2Uid
		{
			get
			{
				return GetRowValue < Guid >("ProcedureModifier2Uid", false);
			}
		}
		public virtual Guid ProcedureModifier3Uid
		{
			get
			{
				return GetRowValue < Guid >("ProcedureModifier3Uid", false);
			}
		}
		public virtual Guid ProcedureModifier4Uid
		{
			get
			{
				return GetRowValue < Guid >("ProcedureModifier4Uid", false);
			}
		}
		public virtual bool GenerateObservationOrder
		{
			get
			{
				return GetRowValue < bool >("GenerateObservationOrder", true);
			}
		}
		/// <summary>
		/// For a DBNull cell this returns whatever GetRowValue gives; FDB_MEDIDNull below is the
		/// way to tell DBNull apart from a stored number.
		/// </summary>
		public virtual int FDB_MEDID
		{
			get
			{
				return GetRowValue < int >("FDB_MEDID", false);
			}
		}
		/// <summary>
		/// Follows the same pattern as UnitNull, applied to FDB_MEDID.
		/// </summary>
		public virtual Nullable < int > FDB_MEDIDNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func < Nullable < int > > (delegate () 
				{
					var v = Row["FDB_MEDID"];
					if (v == DBNull.Value)
						return new Nullable < int >();
					return new Nullable < int >(this.FDB_MEDID);
				}
				)) ;
			}
		}
		public virtual string RevenueCode
		{
			get
			{
				return GetRowValue < string >("RevenueCode", false);
			}
		}
		public virtual short AddInProcedure
		{
			get
			{
				return GetRowValue < short >("AddInProcedure", false);
			}
		}
		/// <summary>
		/// Follows the same pattern for the short column AddInProcedure; the value comes back as
		/// Nullable&lt;short&gt;, not int.
		/// </summary>
		public virtual Nullable < short > AddInProcedureNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func < Nullable < short > > (delegate () 
				{
					var v = Row["AddInProcedure"];
					if (v == DBNull.Value)
						return new Nullable < short >();
					return new Nullable < short >(this.AddInProcedure);
				}
				)) ;
			}
		}
		public virtual bool DefaultDontClaim
		{
			get
			{
				return GetRowValue < bool >("DefaultDontClaim", true);
			}
		}
		public virtual Guid HistoryGroupUid
		{
			get
			{
				return GetRowValue < Guid >("HistoryGroupUid", false);
			}
		}
		public virtual string HistoryGroupName
		{
			get
			{
				return GetRowValue < string >("HistoryGroupName", false);
			}
		}
		public virtual bool SortToBottom
		{
			get
			{
				return GetRowValue < bool >("SortToBottom", true);
			}
		}
		public virtual string ProcedureModifier1
		{
			get
			{
				return GetRowValue < string >("ProcedureModifier1", false);
			}
		}
		public virtual string ProcedureModifier2
		{
			get
			{
				return GetRowValue < string >("ProcedureModifier2", false);
			}
		}
		public virtual string ProcedureModifier3
		{
			get
			{
				return GetRowValue < string >("ProcedureModifier3", false);
			}
		}
		public virtual string ProcedureModifier4
		{
			get
			{
				return GetRowValue < string >("ProcedureModifier4", false);
			}
		}
		/// <summary>
		/// Runs the whole switch inside the read lock keyed on emap.TableName and compares the raw
		/// cell with DBNull.Value. A name that is not listed returns false instead of throwing, so
		/// a misspelled name reads as non-null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func < bool > (delegate () 
			{
				switch (propName)
				{
					case "ViewFindProcedureUid":
					return Row["ViewFindProcedureUid"] == DBNull.Value;
					case "ProcedureUid":
					return Row["ProcedureUid"] == DBNull.Value;
					case "ExternalID":
					return Row["ExternalID"] == DBNull.Value;
					case "Inactive":
					return Row["Inactive"] == DBNull.Value;
					case "Code":
					return Row["Code"] == DBNull.Value;
					case "ProcedureCodeTypeUid":
					return Row["ProcedureCodeTypeUid"] == DBNull.Value;
					case "ProcedureCodeTypeName":
					return Row["ProcedureCodeTypeName"] == DBNull.Value;
					case "ShortDescription":
					return Row["ShortDescription"] == DBNull.Value;
					case "LongDescription":
					return Row["LongDescription"] == DBNull.Value;
					case "IDDescription":
					return Row["IDDescription"] == DBNull.Value;
					case "Notes":
					return Row["Notes"] == DBNull.Value;
					case "IsEM":
					return Row["IsEM"] == DBNull.Value;
					case "ProcedureGroupUid":
					return Row["ProcedureGroupUid"] == DBNull.Value;
					case "LaboratoryUid":
					return Row["LaboratoryUid"] == DBNull.Value;
					case "LaboratoryName":
					return Row["LaboratoryName"] == DBNull.Value;
					case "Unit":
					return Row["Unit"] == DBNull.Value;
					case "ProcedureModifier1Uid":
					return Row["ProcedureModifier1Uid"] == DBNull.Value;
					case "ProcedureModifier2Uid":
					return Row["ProcedureModifier2Uid"] == DBNull.Value;
					case "ProcedureModifier3Uid":
					return Row["ProcedureModifier3Uid"] == DBNull.Value;
					case "ProcedureModifier4Uid":
					return Row["ProcedureModifier4Uid"] == DBNull.Value;
					case "GenerateObservationOrder":
					return Row["GenerateObservationOrder"] == DBNull.Value;
					case "FDB_MEDID":
					return Row["FDB_MEDID"] == DBNull.Value;
					case "RevenueCode":
					return Row["RevenueCode"] == DBNull.Value;
					case "AddInProcedure":
					return Row["AddInProcedure"] == DBNull.Value;
					case "DefaultDontClaim":
					return Row["DefaultDontClaim"] == DBNull.Value;
					case "HistoryGroupUid":
					return Row["HistoryGroupUid"] == DBNull.Value;
					case "HistoryGroupName":
					return Row["HistoryGroupName"] == DBNull.Value;
					case "SortToBottom":
					return Row["SortToBottom"] == DBNull.Value;
					case "ProcedureModifier1":
					return Row["ProcedureModifier1"] == DBNull.Value;
					case "ProcedureModifier2":
					return Row["ProcedureModifier2"] == DBNull.Value;
					case "ProcedureModifier3":
					return Row["ProcedureModifier3"] == DBNull.Value;
					case "ProcedureModifier4":
					return Row["ProcedureModifier4"] == DBNull.Value;
				}
				return false;
			}
			)) ;
		}
		/// <summary>
		/// True only when all eleven listed cells are non-null; optional columns such as Notes,
		/// Unit or the modifier Guids may be DBNull. Example: a row with every listed cell set but
		/// Notes DBNull is complete, while the same row with Code DBNull is not. This check reads
		/// Row directly, outside the read lock that IsDBNullValue takes.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["ViewFindProcedureUid"] != DBNull.Value && Row["ProcedureUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Code"] != DBNull.Value && Row["ShortDescription"] != DBNull.Value && Row["LongDescription"] != DBNull.Value && Row["IDDescription"] != DBNull.Value && Row["IsEM"] != DBNull.Value && Row["GenerateObservationOrder"] != DBNull.Value && Row["DefaultDontClaim"] != DBNull.Value && Row["SortToBottom"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Name-based read that returns boxed values. String, bool, int and short columns are
		/// checked for DBNull first and give null, so callers can test the result for null; Guid
		/// columns have no such check and return whatever their getter yields. Names that are not
		/// listed go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ViewFindProcedureUid":
				// Guid case: there is no DBNull check here, unlike the string and value cases
				// below.
				return ViewFindProcedureUid;
				case "ProcedureUid":
				return ProcedureUid;
				case "ExternalID":
				if (Row["ExternalID"] == DBNull.Value)
					return null;
				return ExternalID;
				case "Inactive":
				if (Row["Inactive"] == DBNull.Value)
					return null;
				return Inactive;
				case "Code":
				if (Row["Code"] == DBNull.Value)
					return null;
				return Code;
				case "ProcedureCodeTypeUid":
				return ProcedureCodeTypeUid;
				case "ProcedureCodeTypeName":
				if (Row["ProcedureCodeTypeName"] == DBNull.Value)
					return null;
				return ProcedureCodeTypeName;
				case "ShortDescription":
				if (Row["ShortDescription"] == DBNull.Value)
					return null;
				return ShortDescription;
				case "LongDescription":
				if (Row["LongDescription"] == DBNull.Value)
					return null;
				return LongDescription;
				case "IDDescription":
				if (Row["IDDescription"] == DBNull.Value)
					return null;
				return IDDescription;
				case "Notes":
				if (Row["Notes"] == DBNull.Value)
					return null;
				return Notes;
				case "IsEM":
				if (Row["IsEM"] == DBNull.Value)
					return null;
				return IsEM;
				case "ProcedureGroupUid":
				return ProcedureGroupUid;
				case "LaboratoryUid":
				return LaboratoryUid;
				case "LaboratoryName":
				if (Row["LaboratoryName"] == DBNull.Value)
					return null;
				return LaboratoryName;
				case "Unit":
				if (Row["Unit"] == DBNull.Value)
					return null;
				return Unit;
				case "ProcedureModifier1Uid":
				return ProcedureModifier1Uid;
				case "ProcedureModifier2Uid":
				return ProcedureModifier2Uid;
				case "ProcedureModifier3Uid":
				return ProcedureModifier3Uid;
				case "ProcedureModifier4Uid":
				return ProcedureModifier4Uid;
				case "GenerateObservationOrder":
				if (Row["GenerateObservationOrder"] == DBNull.Value)
					return null;
				return GenerateObservationOrder;
				case "FDB_MEDID":
				if (Row["FDB_MEDID"] == DBNull.Value)
					return null;
				return FDB_MEDID;
				case "RevenueCode":
				if (Row["RevenueCode"] == DBNull.Value)
					return null;
				return RevenueCode;
				case "AddInProcedure":
				if (Row["AddInProcedure"] == DBNull.Value)
					return null;
				return AddInProcedure;
				case "DefaultDontClaim":
				if (Row["DefaultDontClaim"] == DBNull.Value)
					return null;
				return DefaultDontClaim;
				case "HistoryGroupUid":
				return HistoryGroupUid;
				case "HistoryGroupName":
				if (Row["HistoryGroupName"] == DBNull.Value)
					return null;
				return HistoryGroupName;
				case "SortToBottom":
				if (Row["SortToBottom"] == DBNull.Value)
					return null;
				return SortToBottom;
				case "ProcedureModifier1":
				if (Row["ProcedureModifier1"] == DBNull.Value)
					return null;
				return ProcedureModifier1;
				case "ProcedureModifier2":
				if (Row["ProcedureModifier2"] == DBNull.Value)
					return null;
				return ProcedureModifier2;
				case "ProcedureModifier3":
				if (Row["ProcedureModifier3"] == DBNull.Value)
					return null;
				return ProcedureModifier3;
				case "ProcedureModifier4":
				if (Row["ProcedureModifier4"] == DBNull.Value)
					return null;
				return ProcedureModifier4;
			}
			return base.GetProperty(propName);
		}
	}
	/// <summary>
	/// Typed wrapper over a relation that yields ViewFindProcedure_DST objects; each list method
	/// builds a fresh list, so its results are separate from the relation and from each other.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindProcedure_DSTRelation: ObjectRelationBase<ViewFindProcedure_DST>
	{
		public ViewFindProcedure_DSTRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ViewFindProcedure_DSTRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Creates an empty typed list through the context's EntityMapFactory, then the base copies
		/// the related objects in and marks the list read-only.
		/// </summary>
		public IEntityObjectList < ViewFindProcedure_DST > GetReadOnlyList()
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList < ViewFindProcedure_DST > ();
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		/// <summary>
		/// Uses the same fresh-list pattern, sorted by one property in the given direction; the
		/// overloads below sort by several properties or by a caller's IComparer.
		/// </summary>
		public IEntityObjectList < ViewFindProcedure_DST > GetSortedList(string propName, SortDirection dir)
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList < ViewFindProcedure_DST > ();
			CopyToListAndSort(l, propName, dir);
			return l;
		}
		public IEntityObjectList < ViewFindProcedure_DST > GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList < ViewFindProcedure_DST > ();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		public IEntityObjectList < ViewFindProcedure_DST > GetSortedList(IComparer comparer)
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList < ViewFindProcedure_DST > ();
			CopyToListAndSort(l, comparer);
			return l;
		}
		/// <summary>
		/// Hides the base Find with new and casts its result through object to the typed list; if
		/// the base returns another list type, the cast throws InvalidCastException.
		/// </summary>
		public new IEntityObjectList < ViewFindProcedure_DST > Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList < ViewFindProcedure_DST >)(object)base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// Builds ViewFindProcedure_DST objects on top of ObjectFactoryView; each method forwards to
	/// the base or the context and casts the result to the typed list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindProcedure_DSTFactory:ObjectFactoryView < ViewFindProcedure_DST >
	{
		public ViewFindProcedure_DSTFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Wraps the single Guid in an object array, the key form ReloadObject takes; FindObject
		/// below does the same for FindObject(object[]).
		/// </summary>
		public ViewFindProcedure_DST ReplaceObject(Guid arg0)
		{
			return this.ReloadObject(new object[] {arg0});
		}
		public ViewFindProcedure_DST FindObject(Guid arg0)
		{
			return this.FindObject(new object[] {arg0});
		}
		public IEntityObjectList < ViewFindProcedure_DST > Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Formats the text and parameters into a Qualifier with Qualifier.Format first, then
		/// searches exactly as Find(Qualifier) does.
		/// </summary>
		public IEntityObjectList < ViewFindProcedure_DST > Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result; a list
		/// of another type makes the cast throw.
		/// </summary>
		public IEntityObjectList < ViewFindProcedure_DST > FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList < ViewFindProcedure_DST >)this.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList < ViewFindProcedure_DST > FindAllObjects()
		{
			return (IEntityObjectList < ViewFindProcedure_DST >)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
		/// factory's own stored-procedure lookup.
		/// </summary>
		public IEntityObjectList < ViewFindProcedure_DST > ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList < ViewFindProcedure_DST >)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity type; every column accessor comes from ViewFindProcedure_DSTBase.
	/// </summary>
	public class ViewFindProcedure_DST : ViewFindProcedure_DSTBase
	{
		/// <summary>
		/// Declared protected internal, so only code in this assembly or in derived types can
		/// construct it from a row and context.
		/// </summary>
		protected internal ViewFindProcedure_DST(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
