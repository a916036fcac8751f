/*
 * Exposes one row of the ViewRelSurveySurveySection view, which links a survey to a survey section
 * and carries display order, an optional flag, audit fields and names, as an entity with getters
 * only. The entity base class reads typed values from its DataRow by column name. The relation
 * class copies related entities into new typed lists, and the factory looks entities up by Guid
 * key, by qualifier or by stored procedure name and casts the results to this type. The string
 * keys used by the getters, IsDBNullValue, IsComplete and GetProperty must match the view's column
 * names.
 */
#region Using Directives
using Neo.Framework;
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region doc
		/// <summary>
		/// Purpose: Represents the ViewRelSurveySurveySection.
		/// </summary>
	#endregion

	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public class ViewRelSurveySurveySectionBase : EntityObject<ViewRelSurveySurveySection>
	{
		#region constructor

		/// <summary>
		/// Reading IsCreated is done only for its side effect; the local is never used.
		/// </summary>
		public ViewRelSurveySurveySectionBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Eager load the primary key.
			bool load = this.IsCreated;
		}
		#endregion
		#region Properties

		#region RelSurveySurveySectionUid
		public virtual System.Guid RelSurveySurveySectionUid 
		{ 
			get { return this.GetRowValue<System.Guid>("RelSurveySurveySectionUid", false); }
		}
		#endregion

		#region SurveyUid
		public virtual System.Guid SurveyUid 
		{ 
			get { return this.GetRowValue<System.Guid>("SurveyUid", false); }
		}
		#endregion

		#region SurveySectionUid
		public virtual System.Guid SurveySectionUid 
		{ 
			get { return this.GetRowValue<System.Guid>("SurveySectionUid", false); }
		}
		#endregion

		#region DisplayOrder
		public virtual int DisplayOrder 
		{ 
			get { return this.GetRowValue<int>("DisplayOrder", true); }
		}
		#endregion

		#region SectionOptional
		/// <summary>
		/// Read with the flag set to true, like the other columns checked by IsComplete apart from
		/// the Guid keys.
		/// </summary>
		public virtual System.Boolean SectionOptional 
		{ 
			get { return this.GetRowValue<System.Boolean>("SectionOptional", true); }
		}
		#endregion

		#region LastModifiedByUid
		public virtual System.Guid LastModifiedByUid 
		{ 
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}
		#endregion

		#region LastModifiedDate
		public virtual System.DateTime LastModifiedDate 
		{ 
			get 
			{ 
				DateTime value = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned as is; any other value is converted with
				// ToLocalTime, so 08:00 stored as UTC reads as 09:00 in a UTC+1 zone.
				if ( value != DateTime.MinValue )
					return value.ToLocalTime();
				return value;
			}
		}
		#endregion

		#region IsModified
		public virtual System.Boolean IsModified 
		{ 
			get { return this.GetRowValue<System.Boolean>("IsModified", false); }
		}

		/// <summary>
		/// Null when the IsModified cell is DBNull, otherwise the IsModified value, read inside the
		/// read lock keyed by emap.TableName.
		/// </summary>
		public virtual System.Nullable<System.Boolean> IsModifiedNull
		{
			get 
			{
                object value;
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (emap.TableName), () =>
				{
					value = Row["IsModified"];
					return value == DBNull.Value ? default(System.Nullable<System.Boolean>) : (System.Nullable<System.Boolean>) IsModified;
				});
			}
		}
		#endregion

		#region ExternalID
		public virtual System.String ExternalID 
		{ 
			get { return this.GetRowValue<System.String>("ExternalID", false); }
		}
		#endregion

		#region Inactive
		public virtual System.Boolean Inactive 
		{ 
			get { return this.GetRowValue<System.Boolean>("Inactive", true); }
		}
		#endregion

		#region Name
		public virtual System.String Name 
		{ 
			get { return this.GetRowValue<System.String>("Name", true); }
		}
		#endregion

		#region Notes
		public virtual System.String Notes 
		{ 
			get { return this.GetRowValue<System.String>("Notes", false); }
		}
		#endregion

		#region SurveyName
		public virtual System.String SurveyName 
		{ 
			get { return this.GetRowValue<System.String>("SurveyName", true); }
		}
		#endregion

		#endregion

		#region public Methods
		#region IsDBNull
		/// <summary>
		/// Reports under the read lock whether the named column holds DBNull; any other name gives
		/// false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (emap.TableName), () =>
            {
                switch (propName)
                {
                    case "RelSurveySurveySectionUid":
                        return (Row["RelSurveySurveySectionUid"] == DBNull.Value);
                    case "SurveyUid":
                        return (Row["SurveyUid"] == DBNull.Value);
                    case "SurveySectionUid":
                        return (Row["SurveySectionUid"] == DBNull.Value);
                    case "DisplayOrder":
                        return (Row["DisplayOrder"] == DBNull.Value);
                    case "SectionOptional":
                        return (Row["SectionOptional"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "IsModified":
                        return (Row["IsModified"] == DBNull.Value);
                    case "ExternalID":
                        return (Row["ExternalID"] == DBNull.Value);
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
                    case "Name":
                        return (Row["Name"] == DBNull.Value);
                    case "Notes":
                        return (Row["Notes"] == DBNull.Value);
                    case "SurveyName":
                        return (Row["SurveyName"] == DBNull.Value);
                }
                return false;
            });
		}
		#endregion
		#region IsComplete
		/// <summary>
		/// False as soon as one of the eight checked columns is DBNull; LastModifiedByUid,
		/// LastModifiedDate, IsModified, ExternalID and Notes are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["RelSurveySurveySectionUid"] == DBNull.Value) return false;
				if (Row["SurveyUid"] == DBNull.Value) return false;
				if (Row["SurveySectionUid"] == DBNull.Value) return false;
				if (Row["DisplayOrder"] == DBNull.Value) return false;
				if (Row["SectionOptional"] == DBNull.Value) return false;
				if (Row["Inactive"] == DBNull.Value) return false;
				if (Row["Name"] == DBNull.Value) return false;
				if (Row["SurveyName"] == DBNull.Value) return false;

				return true;
			}
		}
		#endregion
		#region GetProperty
		/// <summary>
		/// The Guid columns are returned without a DBNull check; every other column gives null for
		/// DBNull or its boxed value, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelSurveySurveySectionUid":
					return RelSurveySurveySectionUid;
				case "SurveyUid":
					return SurveyUid;
				case "SurveySectionUid":
					return SurveySectionUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value) return null;
					return DisplayOrder;
				case "SectionOptional":
					if (Row["SectionOptional"] == DBNull.Value) return null;
					return SectionOptional;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "IsModified":
					if (Row["IsModified"] == DBNull.Value) return null;
					return IsModified;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "SurveyName":
					if (Row["SurveyName"] == DBNull.Value) return null;
					return SurveyName;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
		#endregion
	}

	#region FactoryObjectRelation
	/// <summary>
	/// Typed wrapper over ObjectRelationBase for related ViewRelSurveySurveySection entities; each
	/// list method fills a new list from the EntityMapFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public class ViewRelSurveySurveySectionRelation : ObjectRelationBase<ViewRelSurveySurveySection>
	{
		public ViewRelSurveySurveySectionRelation(Neo.Core.IEntityObject eo, String aRelation)
		: base(eo, aRelation)
		{ }


		public ViewRelSurveySurveySectionRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{ }


		/// <summary>
		/// The copy is made read-only, so changing the relation later does not change the list
		/// returned here.
		/// </summary>
		public IEntityObjectList<ViewRelSurveySurveySection> GetReadOnlyList() {
			var readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveySurveySection>();
			this.CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		/// <summary>
		/// Hides the base method with new to give a typed result; sorting is done on the copied
		/// list.
		/// </summary>
		new public IEntityObjectList<ViewRelSurveySurveySection> GetSortedList(string propName, SortDirection dir) {
			var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveySurveySection>();
			this.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		new public IEntityObjectList<ViewRelSurveySurveySection> GetSortedList(string[] propertyNames, SortDirection dir) {
			var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveySurveySection>();
			this.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		new public IEntityObjectList<ViewRelSurveySurveySection> GetSortedList(System.Collections.IComparer comparer) {
			var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveySurveySection>();
			this.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Casts the base result to the typed list interface; the cast fails if the base returns
		/// another list type.
		/// </summary>
		new public IEntityObjectList<ViewRelSurveySurveySection> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewRelSurveySurveySection>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Factory
	/// <summary>
	/// Typed factory for the view; its methods forward to ObjectFactoryView or the context and cast
	/// what they get back.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public class ViewRelSurveySurveySectionFactory : ObjectFactoryView<ViewRelSurveySurveySection> 
	{
		public ViewRelSurveySurveySectionFactory(Neo.Core.ObjectContext context) : base(context) {}
		/// <summary>
		/// Fetches the entity again by key through ReloadObject rather than using FindObject.
		/// </summary>
		public ViewRelSurveySurveySection ReplaceObject(System.Guid arg0) 
		{
			return ReloadObject(arg0);
		}

		public ViewRelSurveySurveySection FindObject(System.Guid arg0) 
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<ViewRelSurveySurveySection> Find(Neo.Core.Qualifier q) 
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewRelSurveySurveySection> Find(string qualifierFormat, params object[] parameters) 
		{
			// Builds the Qualifier from the format string and parameters, then uses the same base
			// Find as the Qualifier overload.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewRelSurveySurveySection> FetchEntityList(string sSPName, params object[] args) 
		{
			// Casts the stored procedure result to this entity's list type.
			return (IEntityObjectList<ViewRelSurveySurveySection>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewRelSurveySurveySection> FindAllObjects() 
		{
			return (IEntityObjectList<ViewRelSurveySurveySection>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewRelSurveySurveySection> ReplaceEntityList(string sSPName, params object[] args) 
		{
			// Goes through Context.ReplaceEntityList instead of the factory base and casts the
			// result.
			return (IEntityObjectList<ViewRelSurveySurveySection>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	#endregion
}
