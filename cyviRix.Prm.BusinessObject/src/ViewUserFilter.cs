using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  Provides object-oriented access to a single record from the "ViewUserFilter" table or one of its subclasses.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserFilterBase : EntityObject<ViewUserFilter>
	{
		/// <summary>
		/// </summary>
		public ViewUserFilterBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// ensure required initial values are available
			bool _bIsInitializing = this.IsCreated;
		}

		// Class Properties.
		/// <summary>
		/// Gets the unique ID for this object.
		/// </summary>
		public virtual Guid FilterUid { get { return GetRowValue<Guid>("FilterUid", false); } }

		/// <summary>
		/// Gets the external ID for this object.
		/// </summary>
		public virtual System.String ExternalID { get { return GetRowValue<System.String>("ExternalID", false); } }

		/// <summary>
		/// Gets the Inactive for this object.
		/// </summary>
		public virtual System.Boolean Inactive { get { return GetRowValue<System.Boolean>("Inactive"); } }

		/// <summary>
		/// Gets the Name for this object.
		/// </summary>
		public virtual System.String Name { get { return GetRowValue<System.String>("Name"); } }

		/// <summary>
		/// Gets the Type for this object.
		/// </summary>
		public virtual System.String Type { get { return GetRowValue<System.String>("Type"); } }

		/// <summary>
		/// Gets the Criteria for this object.
		/// </summary>
		public virtual System.String Criteria { get { return GetRowValue<System.String>("Criteria", false); } }

		/// <summary>
		/// Gets the Sort for this object.
		/// </summary>
		public virtual System.String Sort { get { return GetRowValue<System.String>("Sort", false); } }

		/// <summary>
		/// Gets the Columns for this object.
		/// </summary>
		public virtual System.String Columns { get { return GetRowValue<System.String>("Columns", false); } }

		/// <summary>
		/// Gets the UserPRMUid for this object.
		/// </summary>
		public virtual Guid UserPRMUid { get { return GetRowValue<Guid>("UserPRMUid", false); } }

		/// <summary>
		/// Gets the LastModifiedByUid for this object.
		/// </summary>
		public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } }

		/// <summary>
		/// Gets the LastModifiedDate for this object.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate"); return (dt==DateTime.MinValue?dt:dt.ToLocalTime()); } }

		/// <summary>
		/// Gets the UserDefined for this object.
		/// </summary>
		public virtual System.Int16 UserDefined { get { return GetRowValue<System.Int16>("UserDefined"); } }

		/// <summary>
		/// Gets the DefaultFilter for this object.
		/// </summary>
		public virtual System.Int32 DefaultFilter { get { return GetRowValue<System.Int32>("DefaultFilter"); } }

		/// <summary>
		/// Gets the MaxRows for this object.
		/// </summary>
		public virtual System.Int32 MaxRows { get { return GetRowValue<System.Int32>("MaxRows"); } }

		/// <summary>
		/// Gets the RelFilterUserPRMUid for this object.
		/// </summary>
		public virtual Guid RelFilterUserPRMUid { get { return GetRowValue<Guid>("RelFilterUserPRMUid", false); } }

		/// <summary>
		/// Gets the SubType for this object.
		/// </summary>
		public virtual System.String SubType { get { return GetRowValue<System.String>("SubType", false); } }

		/// <summary>
		/// Checks if the corresponding Value is null in the Database
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		public override bool IsDBNullValue(string propName)
		{
			// The same read-lock pattern as ViewUserDefinedTemplateBase; unknown names report
			// false.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
				switch (propName) {
					case "FilterUid":
						return this.Row["FilterUid"]==DBNull.Value;
					case "ExternalID":
						return this.Row["ExternalID"]==DBNull.Value;
					case "Inactive":
						return this.Row["Inactive"]==DBNull.Value;
					case "Name":
						return this.Row["Name"]==DBNull.Value;
					case "Type":
						return this.Row["Type"]==DBNull.Value;
					case "Criteria":
						return this.Row["Criteria"]==DBNull.Value;
					case "Sort":
						return this.Row["Sort"]==DBNull.Value;
					case "Columns":
						return this.Row["Columns"]==DBNull.Value;
					case "UserPRMUid":
						return this.Row["UserPRMUid"]==DBNull.Value;
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"]==DBNull.Value;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"]==DBNull.Value;
					case "UserDefined":
						return this.Row["UserDefined"]==DBNull.Value;
					case "DefaultFilter":
						return this.Row["DefaultFilter"]==DBNull.Value;
					case "MaxRows":
						return this.Row["MaxRows"]==DBNull.Value;
					case "RelFilterUserPRMUid":
						return this.Row["RelFilterUserPRMUid"]==DBNull.Value;
					case "SubType":
						return this.Row["SubType"]==DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Checks if all values are not null in the DataRow
		/// </summary>
		public override bool IsComplete
		{
			get {
				// These are the non-nullable columns of this view: FilterUid, Inactive, Name,
				// Type, UserDefined, DefaultFilter and MaxRows must all hold values.
				return this.Row["FilterUid"]!=DBNull.Value&&this.Row["Inactive"]!=DBNull.Value&&this.Row["Name"]!=DBNull.Value&&this.Row["Type"]!=DBNull.Value&&this.Row["UserDefined"]!=DBNull.Value&&this.Row["DefaultFilter"]!=DBNull.Value&&this.Row["MaxRows"]!=DBNull.Value;
			}
		}

		/// <summary>
		/// Gets a property by name. This does not require knowing the type of the
		/// object you are accessing. Use of this method will have a slight performance
		/// degradation versus using a static property directly.
		/// </summary>
		/// <param name="propName">The name of the property to retrieve.</param>
		/// <returns>The value of the property.</returns>
		/// <exception cref="ApplicationException">If the property does not exist.</exception>
		public override object GetProperty( string propName )
		{
			// FilterUid, UserPRMUid, LastModifiedByUid and RelFilterUserPRMUid are returned
			// without a DBNull check; all other columns map a null row value to null.
			switch( propName )
			{
				case "FilterUid":
					return this.FilterUid;

				case "ExternalID":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.ExternalID;

				case "Inactive":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Inactive;

				case "Name":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Name;

				case "Type":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Type;

				case "Criteria":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Criteria;

				case "Sort":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Sort;

				case "Columns":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Columns;

				case "UserPRMUid":
					return this.UserPRMUid;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;

				case "LastModifiedDate":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.LastModifiedDate;

				case "UserDefined":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.UserDefined;

				case "DefaultFilter":
					// DefaultFilter and MaxRows are Int32 values boxed here, so a null in the row
					// is distinguishable from zero.
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.DefaultFilter;

				case "MaxRows":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.MaxRows;

				case "RelFilterUserPRMUid":
					return this.RelFilterUserPRMUid;

				case "SubType":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.SubType;

				default:
				{
					// return the base object, which most likely
					// will throw an exception, but at least we
					// tried.

					return base.GetProperty( propName );
				}
			}
		}
	}

	/// <summary>
	/// Summary description for ViewUserFilterRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserFilterRelation : ObjectRelationBase<ViewUserFilter>
	{
		/// <summary>
		/// </summary>
		public ViewUserFilterRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		/// <summary>
		/// </summary>
		public ViewUserFilterRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}

		/// <summary>
		/// Gets an IEntityObjectList{ViewUserFilter} containing the related ViewUserFilter objects.
		/// </summary>
		public IEntityObjectList<ViewUserFilter> GetReadOnlyList()
		{
			// Each call builds a new read-only list, so callers cannot change the relation through
			// it.
			IEntityObjectList<ViewUserFilter> list = (IEntityObjectList<ViewUserFilter>)ObjectContext.EntityMapFactory.CreateEntityList<ViewUserFilter>();

			this.CopyToListAndMakeReadOnly( list );

			return list;
		}

		/// <summary>
		/// Gets a sorted IEntityObjectList{ViewUserFilter} containing the related ViewUserFilter objects.
		/// </summary>
		/// <param name="propName">The property to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		public IEntityObjectList<ViewUserFilter> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ViewUserFilter> list = (IEntityObjectList<ViewUserFilter>)ObjectContext.EntityMapFactory.CreateEntityList<ViewUserFilter>();

			this.CopyToListAndSort( list, propName, dir );

			return list;
		}

		/// <summary>
		/// Gets a sorted IEntityObjectList{ViewUserFilter} containing the related ViewUserFilter objects.
		/// </summary>
		/// <param name="propertyNames">The properties to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		public IEntityObjectList<ViewUserFilter> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ViewUserFilter> list = (IEntityObjectList<ViewUserFilter>)ObjectContext.EntityMapFactory.CreateEntityList<ViewUserFilter>();

			this.CopyToListAndSort( list, propertyNames, dir );

			return list;
		}

		/// <summary>
		/// Gets a sorted IEntityObjectList{ViewUserFilter} containing the related ViewUserFilter objects.
		/// </summary>
		/// <param name="comparer">A custom class implementing the IComparer interface.</param>
		public IEntityObjectList<ViewUserFilter> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ViewUserFilter> list = (IEntityObjectList<ViewUserFilter>)ObjectContext.EntityMapFactory.CreateEntityList<ViewUserFilter>();

			this.CopyToListAndSort( list, comparer );

			return list;
		}

		/// <summary>
		/// Finds the related objects that meet the criteria specified.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier string where substitution parameters are bounded by curly-braces.</param>
		/// <param name="parameters">The values of the substitution parameters.</param>
		public IEntityObjectList<ViewUserFilter> Find( string qualifierFormat, params object[] parameters )
		{
			// The base result is cast to the typed list; this depends on the entity map producing
			// this list type.
			return (IEntityObjectList<ViewUserFilter>)base.Find( qualifierFormat, parameters );
		}
	}

	/// <summary>
	/// Factory methods for creating and finding ViewUserFilter.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserFilterFactory : ObjectFactoryUDFView<ViewUserFilter>
	{
		/// <summary>
		/// </summary>
		public ViewUserFilterFactory( ObjectContext context ) : base( context )
		{
		}
	
		/// <summary>
		/// Replaces the ViewUserFilter with the matching identity after refreshing the object from the database.
		/// </summary>
		public ViewUserFilter ReplaceObject( object[] eMapArgs, Guid arg0 )
		{
			// This factory reads from a user defined function view, so reloading needs the
			// function arguments in eMapArgs as well as the key.
			return base.ReloadObject( eMapArgs, arg0 );
		}
	
		/// <summary>
		/// Return the ViewUserFilter with the matching identity.
		/// </summary>
		public ViewUserFilter FindObject( Guid arg0 )
		{
			// FindObject takes only the key, with no function arguments, unlike ReplaceObject.
			return base.FindObject( new object[] { arg0 } );
		}
	
		/// <summary>
		/// Finds the ViewUserFilter objects that meet the criteria specified.
		/// </summary>
		public IEntityObjectList<ViewUserFilter> Find( Qualifier q )
		{
			// The base UDF view factory's Find result is cast to the typed list here.
			return (IEntityObjectList<ViewUserFilter>) base.Find( q );
		}
	
		/// <summary>
		/// Finds the ViewUserFilter objects that meet the criteria specified.
		/// </summary>
		public IEntityObjectList<ViewUserFilter> Find( string qualifierFormat, params object[] parameters )
		{
			// Placeholders in the format string are filled from the parameters in order.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<ViewUserFilter>) base.Find( q );
		}
	
		/// <summary>
		/// Fetches ViewUserFilter objects from a stored procedure.
		/// </summary>
		public IEntityObjectList<ViewUserFilter> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewUserFilter>) this.FindStoredProcedure(  sSPName, args );
		}
	
		/// <summary>
		/// Gets all the objects from the View or Table.
		/// </summary>
		public IEntityObjectList<ViewUserFilter> FindAllObjects()
		{
			return (IEntityObjectList<ViewUserFilter>) base.FindAllObjects();
		}
	
		/// <summary>
		/// Gets the entities of the view after refreshing the data from the database.
		/// </summary>
		public IEntityObjectList<ViewUserFilter> ReplaceEntityList( string sSPName, params object[] args )
		{
			// This uses the context, so entities already held for this stored procedure result are
			// replaced by freshly read ones.
			return (IEntityObjectList<ViewUserFilter>) base.Context.ReplaceEntityList( sSPName, args );
		}
	}
}
