/*
 * Exposes rows of a visit procedure view as read-only typed objects, with a relation wrapper and a
 * factory for fetching them. Each property reads its column from the underlying DataRow through
 * GetRowValue; the nullable variants and IsDBNullValue first test for DBNull under the context's
 * read lock, keyed by the map's table name. IsDBNullValue, IsComplete and GetProperty each name
 * the same 23 columns by string, so a new column must be added to all three and to the property
 * list. The relation class copies related objects into new typed lists, and the factory wraps a
 * single Guid key or a qualifier for its ObjectFactoryView base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
#region Base

/// <summary>
/// Read-only base for ViewFindProcedureVisit: properties have getters only and read straight from
/// Row.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindProcedureVisitBase : EntityObject<ViewFindProcedureVisit>
{
		#region Constructors

		/// <summary>
		/// Wraps an existing DataRow with its context; all property reads go through that row.
		/// </summary>
		public ViewFindProcedureVisitBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (!IsCreated) { }
		}
		#endregion Constructors


		#region Properties


						public virtual Guid VisitProcedureUid
						{
							get
							{
											return GetRowValue<Guid>("VisitProcedureUid", false);
							}
						}

						public virtual Guid VisitUid
						{
							get
							{
											return GetRowValue<Guid>("VisitUid", false);
							}
						}

						public virtual string VisitProcedureName
						{
							get
							{
											return GetRowValue<string>("VisitProcedureName", false);
							}
						}

						/// <summary>
						/// For a DBNull row value use DisplayOrderNull or GetProperty, which check
						/// before calling this getter.
						/// </summary>
						public virtual int DisplayOrder
						{
							get
							{
											return GetRowValue<int>("DisplayOrder", false);
							}
						}

						/// <summary>
						/// Tests the raw row value for DBNull inside the read lock and returns
						/// null; otherwise delegates to DisplayOrder. A stored 3 yields 3, and
						/// DBNull yields null.
						/// </summary>
						public virtual Nullable<int> DisplayOrderNull
						{
							get
							{
											Object v;
											return (Nullable<int>)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
											{
												v = Row["DisplayOrder"];
												if( v == DBNull.Value )
												{
													return (Nullable<int>) null;
												}
												else
												{
													return DisplayOrder;
												}
											});
							}
						}

						public virtual Guid ProcedureUid
						{
							get
							{
											return GetRowValue<Guid>("ProcedureUid", false);
							}
						}

						public virtual string ExternalID
						{
							get
							{
											return GetRowValue<string>("ExternalID", false);
							}
						}

						public virtual bool Inactive
						{
							get
							{
											return GetRowValue<bool>("Inactive", true);
							}
						}

						public virtual string Code
						{
							get
							{
											return GetRowValue<string>("Code", true);
							}
						}

						public virtual Guid ProcedureCodeTypeUid
						{
							get
							{
											return GetRowValue<Guid>("ProcedureCodeTypeUid", false);
							}
						}

						public virtual string ProcedureCodeTypeName
						{
							get
							{
											return GetRowValue<string>("ProcedureCodeTypeName", false);
							}
						}

						public virtual string ShortDescription
						{
							get
							{
											return GetRowValue<string>("ShortDescription", true);
							}
						}

						public virtual string LongDescription
						{
							get
							{
											return GetRowValue<string>("LongDescription", true);
							}
						}

						public virtual string IDDescription
						{
							get
							{
											return GetRowValue<string>("IDDescription", true);
							}
						}

						public virtual string Notes
						{
							get
							{
											return GetRowValue<string>("Notes", false);
							}
						}

						public virtual bool IsEM
						{
							get
							{
											return GetRowValue<bool>("IsEM", true);
							}
						}

						public virtual Guid ProcedureGroupUid
						{
							get
							{
											return GetRowValue<Guid>("ProcedureGroupUid", false);
							}
						}

						public virtual string LaboratoryUids
						{
							get
							{
											return GetRowValue<string>("LaboratoryUids", false);
							}
						}

						public virtual int Unit
						{
							get
							{
											return GetRowValue<int>("Unit", false);
							}
						}

						/// <summary>
						/// Same pattern as DisplayOrderNull, applied to the Unit column.
						/// </summary>
						public virtual Nullable<int> UnitNull
						{
							get
							{
											Object v;
											return (Nullable<int>)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
											{
												v = Row["Unit"];
												if( v == DBNull.Value )
												{
													return (Nullable<int>) null;
												}
												else
												{
													return Unit;
												}
											});
							}
						}

						public virtual Guid ProcedureModifier1Uid
						{
							get
							{
											return GetRowValue<Guid>("ProcedureModifier1Uid", false);
							}
						}

						public virtual Guid ProcedureModifier2Uid
						{
							get
							{
											return GetRowValue<Guid>("ProcedureModifier2Uid", false);
							}
						}

						public virtual Guid ProcedureModifier3Uid
						{
							get
							{
											return GetRowValue<Guid>("ProcedureModifier3Uid", false);
							}
						}

						public virtual Guid ProcedureModifier4Uid
						{
							get
							{
											return GetRowValue<Guid>("ProcedureModifier4Uid", false);
							}
						}

						public virtual bool GenerateObservationOrder
						{
							get
							{
											return GetRowValue<bool>("GenerateObservationOrder", true);
							}
						}

			
			/// <summary>
			/// Checks the named column for DBNull under the read lock. Names outside the 23 listed
			/// return false, so "Foo" reports not-null even though no such column exists.
			/// </summary>
			public override bool IsDBNullValue(string propName)
			{
				return  this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return propName == "VisitProcedureUid" ? Row["VisitProcedureUid"] == DBNull.Value :
							propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value :
							propName == "VisitProcedureName" ? Row["VisitProcedureName"] == DBNull.Value :
							propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value :
							propName == "ProcedureUid" ? Row["ProcedureUid"] == DBNull.Value :
							propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
							propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
							propName == "Code" ? Row["Code"] == DBNull.Value :
							propName == "ProcedureCodeTypeUid" ? Row["ProcedureCodeTypeUid"] == DBNull.Value :
							propName == "ProcedureCodeTypeName" ? Row["ProcedureCodeTypeName"] == DBNull.Value :
							propName == "ShortDescription" ? Row["ShortDescription"] == DBNull.Value :
							propName == "LongDescription" ? Row["LongDescription"] == DBNull.Value :
							propName == "IDDescription" ? Row["IDDescription"] == DBNull.Value :
							propName == "Notes" ? Row["Notes"] == DBNull.Value :
							propName == "IsEM" ? Row["IsEM"] == DBNull.Value :
							propName == "ProcedureGroupUid" ? Row["ProcedureGroupUid"] == DBNull.Value :
							propName == "LaboratoryUids" ? Row["LaboratoryUids"] == DBNull.Value :
							propName == "Unit" ? Row["Unit"] == DBNull.Value :
							propName == "ProcedureModifier1Uid" ? Row["ProcedureModifier1Uid"] == DBNull.Value :
							propName == "ProcedureModifier2Uid" ? Row["ProcedureModifier2Uid"] == DBNull.Value :
							propName == "ProcedureModifier3Uid" ? Row["ProcedureModifier3Uid"] == DBNull.Value :
							propName == "ProcedureModifier4Uid" ? Row["ProcedureModifier4Uid"] == DBNull.Value :
							propName == "GenerateObservationOrder" ? Row["GenerateObservationOrder"] == DBNull.Value :
							false;
				});
			}
			/// <summary>
			/// True only when all eight listed columns hold values; a row missing only Code is
			/// incomplete. VisitProcedureUid, VisitUid and the other columns are not checked.
			/// </summary>
			public override bool IsComplete 
			{
				get 
				{
					return 
							Row["ProcedureUid"] != DBNull.Value &&
							Row["Inactive"] != DBNull.Value &&
							Row["Code"] != DBNull.Value &&
							Row["ShortDescription"] != DBNull.Value &&
							Row["LongDescription"] != DBNull.Value &&
							Row["IDDescription"] != DBNull.Value &&
							Row["IsEM"] != DBNull.Value &&
							Row["GenerateObservationOrder"] != DBNull.Value;
				}
			}

			/// <summary>
			/// String, bool and int columns return null for DBNull; for a DisplayOrder of 3 the
			/// result is a boxed int. The (object) cast gives both ternary branches a common type.
			/// Guid columns go straight to their getters without a DBNull check, and unknown names
			/// go to the base.
			/// </summary>
			public override object GetProperty(string propName)
			{
				switch(propName)
				{
						case "VisitProcedureUid": return VisitProcedureUid;
						case "VisitUid": return VisitUid;
						case "VisitProcedureName": return Row["VisitProcedureName"] == DBNull.Value ? (string)null : VisitProcedureName;
						case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (int?)null : (object)DisplayOrder;
						case "ProcedureUid": return ProcedureUid;
						case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (string)null : ExternalID;
						case "Inactive": return Row["Inactive"] == DBNull.Value ? (bool?)null : (object)Inactive;
						case "Code": return Row["Code"] == DBNull.Value ? (string)null : Code;
						case "ProcedureCodeTypeUid": return ProcedureCodeTypeUid;
						case "ProcedureCodeTypeName": return Row["ProcedureCodeTypeName"] == DBNull.Value ? (string)null : ProcedureCodeTypeName;
						case "ShortDescription": return Row["ShortDescription"] == DBNull.Value ? (string)null : ShortDescription;
						case "LongDescription": return Row["LongDescription"] == DBNull.Value ? (string)null : LongDescription;
						case "IDDescription": return Row["IDDescription"] == DBNull.Value ? (string)null : IDDescription;
						case "Notes": return Row["Notes"] == DBNull.Value ? (string)null : Notes;
						case "IsEM": return Row["IsEM"] == DBNull.Value ? (bool?)null : (object)IsEM;
						case "ProcedureGroupUid": return ProcedureGroupUid;
						case "LaboratoryUids": return Row["LaboratoryUids"] == DBNull.Value ? (string)null : LaboratoryUids;
						case "Unit": return Row["Unit"] == DBNull.Value ? (int?)null : (object)Unit;
						case "ProcedureModifier1Uid": return ProcedureModifier1Uid;
						case "ProcedureModifier2Uid": return ProcedureModifier2Uid;
						case "ProcedureModifier3Uid": return ProcedureModifier3Uid;
						case "ProcedureModifier4Uid": return ProcedureModifier4Uid;
						case "GenerateObservationOrder": return Row["GenerateObservationOrder"] == DBNull.Value ? (bool?)null : (object)GenerateObservationOrder;
					default: return base.GetProperty(propName);
				}
			}

		#endregion Properties

}
#endregion

#region Relations

/// <summary>
/// Typed wrapper over a relation from another entity to ViewFindProcedureVisit objects; each method
/// hands a new typed list to a base copy helper.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindProcedureVisitRelation : ObjectRelationBase<ViewFindProcedureVisit>
{
	public ViewFindProcedureVisitRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
	public ViewFindProcedureVisitRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

			/// <summary>
			/// Creates a fresh typed list through the entity map factory and lets the base fill it
			/// and mark it read-only.
			/// </summary>
			public IEntityObjectList<ViewFindProcedureVisit> GetReadOnlyList()
			{
				IEntityObjectList<ViewFindProcedureVisit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureVisit>();
				CopyToListAndMakeReadOnly(list);
				return list;
			}

			/// <summary>
			/// Fills a new list and sorts it by one property in the given direction.
			/// </summary>
			public IEntityObjectList<ViewFindProcedureVisit> GetSortedList(string propName, Neo.Core.SortDirection dir)
			{
				IEntityObjectList<ViewFindProcedureVisit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureVisit>();
				CopyToListAndSort(list, propName, dir);
				return list;
			}

			/// <summary>
			/// Same as the single-property overload, with several property names handed to the base
			/// together.
			/// </summary>
			public IEntityObjectList<ViewFindProcedureVisit> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
			{
				IEntityObjectList<ViewFindProcedureVisit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureVisit>();
				CopyToListAndSort(list, propertyNames, dir);
				return list;
			}
			/// <summary>
			/// Sorting is left entirely to the supplied comparer.
			/// </summary>
			public IEntityObjectList<ViewFindProcedureVisit> GetSortedList(IComparer comparer)
			{
				IEntityObjectList<ViewFindProcedureVisit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureVisit>();
				CopyToListAndSort(list, comparer);
				return list;
			}

			/// <summary>
			/// Delegates to the base Find and casts; the cast throws if the base returns another
			/// list type.
			/// </summary>
			public IEntityObjectList<ViewFindProcedureVisit> Find(string qualifierFormat, params object[] parameters)
			{
				return (IEntityObjectList<ViewFindProcedureVisit>)base.Find(qualifierFormat, parameters);
			}
}
#endregion

#region Factory, EntityMap


/// <summary>
/// Factory over the view; unlike the RVU factory it has no CreateObject, and ReplaceObject takes
/// only the key.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindProcedureVisitFactory : ObjectFactoryView<ViewFindProcedureVisit>
{
	public ViewFindProcedureVisitFactory(ObjectContext context) 
		: base(context)
	{
	}
				/// <summary>
				/// The single Guid key is wrapped as a one-element array for ReloadObject.
				/// </summary>
				public ViewFindProcedureVisit ReplaceObject(Guid arg0)
				{
					return base.ReloadObject(new object[]{arg0});
				}
				public ViewFindProcedureVisit FindObject(Guid arg0)
				{
					return base.FindObject(new object[]{arg0});
				}
				/// <summary>
				/// The view base already returns a typed list, so no cast is needed here.
				/// </summary>
				public IEntityObjectList<ViewFindProcedureVisit> Find(Qualifier q)
				{
					return base.Find(q);
				}
				public IEntityObjectList<ViewFindProcedureVisit> Find(string qualifierFormat, params object[] parameters)
				{
					Qualifier q = Qualifier.Format(qualifierFormat, parameters);
					return base.Find(q);
				}

		public IEntityObjectList<ViewFindProcedureVisit> FetchEntityList(string sSPName, params object[] args)
			{
				return (IEntityObjectList<ViewFindProcedureVisit>)base.FindStoredProcedure(sSPName, args);
			}
			public IEntityObjectList<ViewFindProcedureVisit> FindAllObjects()
			{
			return (IEntityObjectList<ViewFindProcedureVisit>)base.FindAllObjects();
			}
			/// <summary>
			/// Goes through the context, so the cast relies on the named procedure returning rows
			/// of this entity.
			/// </summary>
			public IEntityObjectList<ViewFindProcedureVisit> ReplaceEntityList(string sSPName, params object[] args)
			{
				return (IEntityObjectList<ViewFindProcedureVisit>)base.Context.ReplaceEntityList(sSPName, args);
			}

}

#endregion
}
