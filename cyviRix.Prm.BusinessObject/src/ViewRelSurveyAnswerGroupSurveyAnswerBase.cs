/*
 * Exposes one row of a read-only view that joins a survey answer to its answer group. Typed
 * getters read the DataRow, a relation wrapper copies related rows into new read-only or sorted
 * lists, and a factory loads rows by a single Guid key, by qualifier or by stored procedure. Each
 * getter reads the column of the same name. GetProperty, IsDBNullValue and IsComplete each repeat
 * the column names in their own switch or expression, so any change to a column must be made in
 * all of them.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	#region Data Object

	[SuppressMessage("NDepend", "ND1305:ClassTypeShouldMatchParentNamespace")]
	[ExcludeFromCodeCoverage]
	public class ViewRelSurveyAnswerGroupSurveyAnswerBase 
		: EntityObject<ViewRelSurveyAnswerGroupSurveyAnswer>
	{ 
		/// <summary>
		/// Wraps an already loaded DataRow; the getters below read values back from it by column
		/// name.
		/// </summary>
		public ViewRelSurveyAnswerGroupSurveyAnswerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool force = this.IsCreated; //fix for CoverityScan 'unused value' error
		}
		
		/// <summary>
		/// The second GetRowValue argument is true for DisplayOrder, RequireExplanation,
		/// LastModifiedDate, Inactive, Name, Label and SurveyAnswerGroupName, and false for every
		/// other getter.
		/// </summary>
		public virtual Guid RelSurveyAnswerGroupSurveyAnswerUid
		{
			get	{ return GetRowValue<Guid>("RelSurveyAnswerGroupSurveyAnswerUid",false); }
		}
		public virtual Guid SurveyAnswerGroupUid
		{
			get	{ return GetRowValue<Guid>("SurveyAnswerGroupUid",false); }
		}
		public virtual Guid SurveyAnswerUid
		{
			get	{ return GetRowValue<Guid>("SurveyAnswerUid",false); }
		}
		public virtual Guid RequireSurveySectionUid
		{
			get	{ return GetRowValue<Guid>("RequireSurveySectionUid",false); }
		}
		public virtual Guid NextSurveyQuestionUid
		{
			get	{ return GetRowValue<Guid>("NextSurveyQuestionUid",false); }
		}
		public virtual System.Int32 DisplayOrder
		{
			get	{ return GetRowValue<Int32>("DisplayOrder",true); }
		}
		public virtual System.Boolean RequireExplanation
		{
			get	{ return GetRowValue<Boolean>("RequireExplanation",true); }
		}
		public virtual Guid LastModifiedByUid
		{
			get	{ return GetRowValue<Guid>("LastModifiedByUid",false); }
		}
		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue is returned unchanged; any other value goes through ToLocalTime,
			// which treats a UTC or Unspecified value as UTC. For example, 10:00 read from the row
			// comes back as 12:00 on a machine two hours ahead of UTC.
			get	{ DateTime dt = GetRowValue<DateTime>("LastModifiedDate",true); 
			     return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
		}
		public virtual System.Boolean IsModified
		{
			get	{ return GetRowValue<Boolean>("IsModified",false); }
		}
		/// <summary>
		/// Reads the raw IsModified column under the context's read lock. It returns null when that
		/// column is DBNull and otherwise returns the IsModified getter's value, so callers can
		/// tell a missing flag from false.
		/// </summary>
		public virtual Nullable<System.Boolean> IsModifiedNull
		{
			get	{  object retVal;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					retVal = Row["IsModified"];
					return retVal == DBNull.Value  ? (Nullable<System.Boolean>)null : (Nullable<System.Boolean>)(IsModified);
				});
			}
		}
		public virtual System.String ExternalID
		{
			get	{ return GetRowValue<String>("ExternalID",false); }
		}
		public virtual System.Boolean Inactive
		{
			get	{ return GetRowValue<Boolean>("Inactive",true); }
		}
		public virtual System.String Name
		{
			get	{ return GetRowValue<String>("Name",true); }
		}
		public virtual System.String Notes
		{
			get	{ return GetRowValue<String>("Notes",false); }
		}
		public virtual System.String Label
		{
			get	{ return GetRowValue<String>("Label",true); }
		}
		public virtual System.String SurveyAnswerGroupName
		{
			get	{ return GetRowValue<String>("SurveyAnswerGroupName",true); }
		}

		/// <summary>
		/// Compares the raw value with DBNull under the read lock for this view's table. Names that
		/// are not listed return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "RelSurveyAnswerGroupSurveyAnswerUid": return Row["RelSurveyAnswerGroupSurveyAnswerUid"] == DBNull.Value;
					case "SurveyAnswerGroupUid": return Row["SurveyAnswerGroupUid"] == DBNull.Value;
					case "SurveyAnswerUid": return Row["SurveyAnswerUid"] == DBNull.Value;
					case "RequireSurveySectionUid": return Row["RequireSurveySectionUid"] == DBNull.Value;
					case "NextSurveyQuestionUid": return Row["NextSurveyQuestionUid"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "RequireExplanation": return Row["RequireExplanation"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "IsModified": return Row["IsModified"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "Label": return Row["Label"] == DBNull.Value;
					case "SurveyAnswerGroupName": return Row["SurveyAnswerGroupName"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Requires nine columns: the key, both link Guids, DisplayOrder, RequireExplanation,
		/// Inactive, Name, Label and SurveyAnswerGroupName. RequireSurveySectionUid,
		/// NextSurveyQuestionUid, LastModifiedByUid, LastModifiedDate, IsModified, ExternalID and
		/// Notes may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					Row["RelSurveyAnswerGroupSurveyAnswerUid"] != DBNull.Value  && 
					Row["SurveyAnswerGroupUid"] != DBNull.Value  && 
					Row["SurveyAnswerUid"] != DBNull.Value  && 
					Row["DisplayOrder"] != DBNull.Value  && 
					Row["RequireExplanation"] != DBNull.Value  && 
					Row["Inactive"] != DBNull.Value  && 
					Row["Name"] != DBNull.Value  && 
					Row["Label"] != DBNull.Value  && 
					Row["SurveyAnswerGroupName"] != DBNull.Value 
				;
			}
		}

		/// <summary>
		/// The five Guid properties come straight from their getters with no DBNull check, while
		/// every other column yields null when it is DBNull. LastModifiedDate is returned after its
		/// getter has converted it to local time. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid" : return RelSurveyAnswerGroupSurveyAnswerUid;
				case "SurveyAnswerGroupUid" : return SurveyAnswerGroupUid;
				case "SurveyAnswerUid" : return SurveyAnswerUid;
				case "RequireSurveySectionUid" : return RequireSurveySectionUid;
				case "NextSurveyQuestionUid" : return NextSurveyQuestionUid;
				case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "RequireExplanation" : return Row["RequireExplanation"] == DBNull.Value ? null : (object)RequireExplanation;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "IsModified" : return Row["IsModified"] == DBNull.Value ? null : (object)IsModified;
				case "ExternalID" : return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Inactive" : return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name" : return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "Notes" : return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "Label" : return Row["Label"] == DBNull.Value ? null : (object)Label;
				case "SurveyAnswerGroupName" : return Row["SurveyAnswerGroupName"] == DBNull.Value ? null : (object)SurveyAnswerGroupName;
				default: return base.GetProperty(propName);
			}
		}
	}
	

	#endregion
	#region Relations object

	/// <summary>
	/// Typed wrapper over a named relation from a source entity to rows of this view; the update
	/// and delete rules are passed to the base class unchanged.
	/// </summary>
	[SuppressMessage("NDepend", "ND1305:ClassTypeShouldMatchParentNamespace")]
	[ExcludeFromCodeCoverage]
	public class ViewRelSurveyAnswerGroupSurveyAnswerRelation
		: ObjectRelationBase<ViewRelSurveyAnswerGroupSurveyAnswer>
	{
		public ViewRelSurveyAnswerGroupSurveyAnswerRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		
		public ViewRelSurveyAnswerGroupSurveyAnswerRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Creates an empty list through the entity map factory, then has the base class copy the
		/// related objects into it and mark it read-only. Each call returns a new list.
		/// </summary>
		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> GetReadOnlyList()
		{
			IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveyAnswerGroupSurveyAnswer>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Each sort overload builds a new list from the map factory, which the base class fills
		/// and orders by one property, by several properties, or by the comparer.
		/// </summary>
		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveyAnswerGroupSurveyAnswer>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveyAnswerGroupSurveyAnswer>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveyAnswerGroupSurveyAnswer>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the base returns a list of another
		/// type.
		/// </summary>
		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer>)base.Find(qualifierFormat, parameters );
		}

	}
	#endregion
	#region Factory  object

	/// <summary>
	/// Loads rows of this view. Each key lookup wraps the single Guid key value in a one-element
	/// array.
	/// </summary>
	[SuppressMessage("NDepend", "ND1305:ClassTypeShouldMatchParentNamespace")]
	[ExcludeFromCodeCoverage]
	public class ViewRelSurveyAnswerGroupSurveyAnswerFactory
		: ObjectFactoryView<ViewRelSurveyAnswerGroupSurveyAnswer>
	{
		public ViewRelSurveyAnswerGroupSurveyAnswerFactory(ObjectContext context)
			: base(context)
	{ }

		/// <summary>
		/// ReplaceObject delegates to the base ReloadObject, while FindObject delegates to the base
		/// FindObject.
		/// </summary>
		public ViewRelSurveyAnswerGroupSurveyAnswer ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[]{ arg0});
		}

		public ViewRelSurveyAnswerGroupSurveyAnswer FindObject(System.Guid arg0) {
			return base.FindObject(new object[]{ arg0});
		}

		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formats the string and its arguments into a Qualifier, then takes the same base Find
		/// path as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the factory's FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer>)this.FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> FindAllObjects()
		{
			return (IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the object context's ReplaceEntityList rather than the factory's own stored
		/// procedure lookup used by FetchEntityList.
		/// </summary>
		public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer>)this.Context.ReplaceEntityList( sSPName, args );
		}

	}
	#endregion
}
