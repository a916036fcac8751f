/*
 * Gives typed, read-only access to rows of the ViewFindUser view through four cooperating types.
 * ViewFindUserMap declares nineteen columns keyed by the Guid PersonUid, with their types,
 * lengths, required flags and DataTable schema. ViewFindUserBase reads those values from the
 * entity's DataRow. ViewFindUserFactory loads entities by key, by qualifier or by stored
 * procedure, and ViewFindUserRelation copies a related set into new lists that are read-only or
 * sorted. Column names are repeated as string literals in every array and switch across the entity
 * and the map, so adding or renaming a column means editing each of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity Object Property Accessors for ViewFindUser
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserBase : EntityObject<ViewFindUser>
	{		
	
		// Constructor -------------------------------------------------------
		public ViewFindUserBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Evaluates the IsCreated getter and discards the result, so whatever that getter does
			// runs once, when the entity is built.
			_ = this.IsCreated;
		}

		// Entity Object Accessors, all access to the object will go through these accessors ----

		
		/// <summary>
		/// Column Name: PersonUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid PersonUid
		{
			get
			{			
				// Every accessor reads through GetRowValue. The second argument is true only for
				// Inactive, LastName and Type, and false for every other column.
				return this.GetRowValue<System.Guid>("PersonUid", false);
			}
		}
				
		/// <summary>
		/// Column Name: ExternalID
		/// </summary>
		/// <value>System.String</value>
		public virtual string ExternalID
		{
			get
			{			
				return this.GetRowValue<string>("ExternalID", false);
			}
		}
				
		/// <summary>
		/// Column Name: Inactive
		/// </summary>
		/// <value>System.Boolean</value>
		public virtual bool Inactive
		{
			get
			{			
				return this.GetRowValue<bool>("Inactive", true);
			}
		}
				
		/// <summary>
		/// Column Name: Login
		/// </summary>
		/// <value>System.String</value>
		public virtual string Login
		{
			get
			{			
				return this.GetRowValue<string>("Login", false);
			}
		}
				
		/// <summary>
		/// Column Name: Prefix
		/// </summary>
		/// <value>System.String</value>
		public virtual string Prefix
		{
			get
			{			
				return this.GetRowValue<string>("Prefix", false);
			}
		}
				
		/// <summary>
		/// Column Name: FirstName
		/// </summary>
		/// <value>System.String</value>
		public virtual string FirstName
		{
			get
			{			
				return this.GetRowValue<string>("FirstName", false);
			}
		}
				
		/// <summary>
		/// Column Name: MiddleName
		/// </summary>
		/// <value>System.String</value>
		public virtual string MiddleName
		{
			get
			{			
				return this.GetRowValue<string>("MiddleName", false);
			}
		}
				
		/// <summary>
		/// Column Name: LastName
		/// </summary>
		/// <value>System.String</value>
		public virtual string LastName
		{
			get
			{			
				return this.GetRowValue<string>("LastName", true);
			}
		}
				
		/// <summary>
		/// Column Name: Suffix
		/// </summary>
		/// <value>System.String</value>
		public virtual string Suffix
		{
			get
			{			
				return this.GetRowValue<string>("Suffix", false);
			}
		}
				
		/// <summary>
		/// Column Name: AKAName
		/// </summary>
		/// <value>System.String</value>
		public virtual string AKAName
		{
			get
			{			
				return this.GetRowValue<string>("AKAName", false);
			}
		}
				
		/// <summary>
		/// Column Name: FormattedInternalName
		/// </summary>
		/// <value>System.String</value>
		public virtual string FormattedInternalName
		{
			get
			{			
				return this.GetRowValue<string>("FormattedInternalName", false);
			}
		}
				
		/// <summary>
		/// Column Name: AkaFirstName
		/// </summary>
		/// <value>System.String</value>
		public virtual string AkaFirstName
		{
			get
			{			
				return this.GetRowValue<string>("AkaFirstName", false);
			}
		}
				
		/// <summary>
		/// Column Name: AkaLastName
		/// </summary>
		/// <value>System.String</value>
		public virtual string AkaLastName
		{
			get
			{			
				return this.GetRowValue<string>("AkaLastName", false);
			}
		}
				
		/// <summary>
		/// Column Name: Type
		/// </summary>
		/// <value>System.String</value>
		public virtual string Type
		{
			get
			{			
				// Type is one of the four columns that IsComplete requires and the map marks as
				// required.
				return this.GetRowValue<string>("Type", true);
			}
		}
				
		/// <summary>
		/// Column Name: InstantMessageStatus
		/// </summary>
		/// <value>System.String</value>
		public virtual string InstantMessageStatus
		{
			get
			{			
				return this.GetRowValue<string>("InstantMessageStatus", false);
			}
		}
				
		/// <summary>
		/// Column Name: Notes
		/// </summary>
		/// <value>System.String</value>
		public virtual string Notes
		{
			get
			{			
				return this.GetRowValue<string>("Notes", false);
			}
		}
				
		/// <summary>
		/// Column Name: DirectMailAddress
		/// </summary>
		/// <value>System.String</value>
		public virtual string DirectMailAddress
		{
			get
			{			
				return this.GetRowValue<string>("DirectMailAddress", false);
			}
		}
				
		/// <summary>
		/// Column Name: Password
		/// </summary>
		/// <value>System.String</value>
		public virtual string Password
		{
			get
			{			
				return this.GetRowValue<string>("Password", false);
			}
		}
				
		/// <summary>
		/// Column Name: TransmissionConfigurationUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid TransmissionConfigurationUid
		{
			get
			{			
				// The accessor returns a Guid struct even though the column allows DBNull. To tell
				// a missing value apart, use IsDBNullValue or GetProperty, which returns null in
				// that case.
				return this.GetRowValue<System.Guid>("TransmissionConfigurationUid", false);
			}
		}
		
		// Helper methods -----------------------------

		public override bool IsDBNullValue(string propName)
		{
			// Wraps the lookup in PerformUsingReadLock, passing the context's EntityObjectLock and
			// this map's TableName, and returns whatever the lambda returns.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
				// Each case compares the raw DataRow value with DBNull.Value, so it reports the
				// stored state rather than anything the typed accessors would return.
				switch (propName)
				{
				
					case "PersonUid":
					{
						return (Row["PersonUid"] == DBNull.Value);
					}
					
					case "ExternalID":
					{
						return (Row["ExternalID"] == DBNull.Value);
					}
					
					case "Inactive":
					{
						return (Row["Inactive"] == DBNull.Value);
					}
					
					case "Login":
					{
						return (Row["Login"] == DBNull.Value);
					}
					
					case "Prefix":
					{
						return (Row["Prefix"] == DBNull.Value);
					}
					
					case "FirstName":
					{
						return (Row["FirstName"] == DBNull.Value);
					}
					
					case "MiddleName":
					{
						return (Row["MiddleName"] == DBNull.Value);
					}
					
					case "LastName":
					{
						return (Row["LastName"] == DBNull.Value);
					}
					
					case "Suffix":
					{
						return (Row["Suffix"] == DBNull.Value);
					}
					
					case "AKAName":
					{
						return (Row["AKAName"] == DBNull.Value);
					}
					
					case "FormattedInternalName":
					{
						return (Row["FormattedInternalName"] == DBNull.Value);
					}
					
					case "AkaFirstName":
					{
						return (Row["AkaFirstName"] == DBNull.Value);
					}
					
					case "AkaLastName":
					{
						return (Row["AkaLastName"] == DBNull.Value);
					}
					
					case "Type":
					{
						return (Row["Type"] == DBNull.Value);
					}
					
					case "InstantMessageStatus":
					{
						return (Row["InstantMessageStatus"] == DBNull.Value);
					}
					
					case "Notes":
					{
						return (Row["Notes"] == DBNull.Value);
					}
					
					case "DirectMailAddress":
					{
						return (Row["DirectMailAddress"] == DBNull.Value);
					}
					
					case "Password":
					{
						return (Row["Password"] == DBNull.Value);
					}
					
					case "TransmissionConfigurationUid":
					{
						return (Row["TransmissionConfigurationUid"] == DBNull.Value);
					}
					
					// Unknown names break out of the switch instead of throwing.
					default:
					{
						break;
					}
				}
				// Reached only for unknown names, so a misspelled property name reads as a column
				// that is not null.
				return false;
			} );
		}

		/// <summary>
		/// True only when all four required columns hold a value. For example, a row whose Type is
		/// DBNull gives false even if PersonUid, Inactive and LastName are set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["PersonUid"] != DBNull.Value 
					 && Row["Inactive"] != DBNull.Value 
					 && Row["LastName"] != DBNull.Value 
					 && Row["Type"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Null columns are returned as null, not as DBNull or as a default value. PersonUid
		/// goes straight to its accessor with no DBNull check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Value columns such as Inactive and TransmissionConfigurationUid come back boxed as
			// object. Checking for DBNull before calling the accessor lets a missing bool or Guid
			// come back as null instead of going through GetRowValue.
			switch (propName)
			{
				
				case "PersonUid":
				{
					return this.PersonUid;
				}
					
				case "ExternalID":
				{
					if (this.Row["ExternalID"] == DBNull.Value)
						return null;
					return this.ExternalID;
				}
					
				case "Inactive":
				{
					if (this.Row["Inactive"] == DBNull.Value)
						return null;
					return this.Inactive;
				}
					
				case "Login":
				{
					if (this.Row["Login"] == DBNull.Value)
						return null;
					return this.Login;
				}
					
				case "Prefix":
				{
					if (this.Row["Prefix"] == DBNull.Value)
						return null;
					return this.Prefix;
				}
					
				case "FirstName":
				{
					if (this.Row["FirstName"] == DBNull.Value)
						return null;
					return this.FirstName;
				}
					
				case "MiddleName":
				{
					if (this.Row["MiddleName"] == DBNull.Value)
						return null;
					return this.MiddleName;
				}
					
				case "LastName":
				{
					if (this.Row["LastName"] == DBNull.Value)
						return null;
					return this.LastName;
				}
					
				case "Suffix":
				{
					if (this.Row["Suffix"] == DBNull.Value)
						return null;
					return this.Suffix;
				}
					
				case "AKAName":
				{
					if (this.Row["AKAName"] == DBNull.Value)
						return null;
					return this.AKAName;
				}
					
				case "FormattedInternalName":
				{
					if (this.Row["FormattedInternalName"] == DBNull.Value)
						return null;
					return this.FormattedInternalName;
				}
					
				case "AkaFirstName":
				{
					if (this.Row["AkaFirstName"] == DBNull.Value)
						return null;
					return this.AkaFirstName;
				}
					
				case "AkaLastName":
				{
					if (this.Row["AkaLastName"] == DBNull.Value)
						return null;
					return this.AkaLastName;
				}
					
				case "Type":
				{
					if (this.Row["Type"] == DBNull.Value)
						return null;
					return this.Type;
				}
					
				case "InstantMessageStatus":
				{
					if (this.Row["InstantMessageStatus"] == DBNull.Value)
						return null;
					return this.InstantMessageStatus;
				}
					
				case "Notes":
				{
					if (this.Row["Notes"] == DBNull.Value)
						return null;
					return this.Notes;
				}
					
				case "DirectMailAddress":
				{
					if (this.Row["DirectMailAddress"] == DBNull.Value)
						return null;
					return this.DirectMailAddress;
				}
					
				case "Password":
				{
					if (this.Row["Password"] == DBNull.Value)
						return null;
					return this.Password;
				}
					
				case "TransmissionConfigurationUid":
				{
					// A DBNull Guid yields null here, while the TransmissionConfigurationUid
					// accessor itself still returns a Guid value.
					if (this.Row["TransmissionConfigurationUid"] == DBNull.Value)
						return null;
					return this.TransmissionConfigurationUid;
				}
					
				default:
				{
					// Names that are not columns of this view go to the base entity's GetProperty.
					return base.GetProperty(propName);
				}
			}
		}
	}

	/// <summary>
	/// Entity Object Relationship Accessors for ViewFindUser
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserRelation : ObjectRelationBase<ViewFindUser>
	{
		public ViewFindUserRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewFindUserRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Creates an empty ViewFindUser list through the context's map factory and has the base
		/// class fill it and mark it read-only. Each call builds a new list.
		/// </summary>
		public IEntityObjectList<ViewFindUser> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUser>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Fills a new list and sorts it by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewFindUser> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUser>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-name overload, but sorts on several property names passed together as
		/// one array.
		/// </summary>
		public IEntityObjectList<ViewFindUser> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUser>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Ordering comes from the supplied comparer rather than from property names.
		/// </summary>
		public IEntityObjectList<ViewFindUser> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUser>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find to give a typed result. The cast throws InvalidCastException if the
		/// base result does not implement the typed list interface.
		/// </summary>
		public new IEntityObjectList<ViewFindUser> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindUser>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Entity Object Factory for ViewFindUser
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserFactory : ObjectFactoryView<ViewFindUser>
	{
		public ViewFindUserFactory(ObjectContext context) : base(context)
		{
		}

		 /// <summary>
		 /// Calls a stored procedure of the provided name and assigns the result set to a collection of this type
		 /// </summary>
		 public IEntityObjectList<ViewFindUser> FetchEntityList(string sSPName, params object[] args)
		 {
			// Casts the untyped result of FindStoredProcedure. The procedure name and arguments
			// are passed through unchanged.
			return (IEntityObjectList<ViewFindUser>) this.FindStoredProcedure(sSPName, args);
		 }
		
		/// <summary>
		/// Puts the Guid into a one-element key array, one value per primary-key column (here only
		/// PersonUid), and passes that array to ReloadObject.
		/// </summary>
		public ViewFindUser ReplaceObject(System.Guid arg0)
		{		
			var list = new object[] 
			{ 
				arg0
			};
			return ReloadObject(list);
		}

		/// <summary>
		/// Find object by Primary Key
		/// </summary>
		public ViewFindUser FindObject(System.Guid arg0)
		{
			// Passes the single PersonUid key value to the base lookup and returns the typed
			// result.
			return base.FindObject(arg0);
		}
		
		/// <summary>
		/// Find collection of objects by qualifier.
		/// </summary>
		public IEntityObjectList<ViewFindUser> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Format and find collection of objects by qualifier.
		/// </summary>
		public IEntityObjectList<ViewFindUser> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format string and parameters first, so this overload
			// and Find(Qualifier) end in the same base call.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Find all objects.
		/// </summary>
		public new IEntityObjectList<ViewFindUser> FindAllObjects()
		{
			// Hides the base method only to return the typed list. The cast throws
			// InvalidCastException if the base result is some other type.
			return (IEntityObjectList<ViewFindUser>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Calls a stored procedure of the provided name and returns a complete collection of this type from callback.
		/// </summary>
		public IEntityObjectList<ViewFindUser> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, which goes through this factory's FindStoredProcedure, this
			// passes the call to the context's ReplaceEntityList.
			return (IEntityObjectList<ViewFindUser>) this.Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// EntityMap for ViewFindUser
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindUserMap : Neo.Framework.EntityMap
	{
		public ViewFindUserMap()
		{
		}
	
		#region EntityMap abstract member implementations

		/// <summary>
		/// A null input yields an empty list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			var ret = new EntityObjectList<ViewFindUser>();
			if (list != null)
				ret.AddRange(list);
			return ret;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ViewFindUser); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewFindUser>); }
		}

		public override string TableName
		{
			get { return "ViewFindUser"; }
		}

		private static readonly string[] pkcolumns = new string[] { "PersonUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return ViewFindUserMap.pkcolumns; }
		}

		/// <summary>
		/// Columns and attributes hold the same nineteen names, in the order WriteBasicSchema adds
		/// them and ViewFindUserBase switches over them. HasColumn searches this array, so a name
		/// missing here reports false.
		/// </summary>
		private static readonly string[] columns = new string[] { "PersonUid", "ExternalID", "Inactive", "Login", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AKAName", "FormattedInternalName", "AkaFirstName", "AkaLastName", "Type", "InstantMessageStatus", "Notes", "DirectMailAddress", "Password", "TransmissionConfigurationUid" };

		public override string[] Columns
		{
			get { return ViewFindUserMap.columns; }
		}

		private static readonly string[] attributes = new string[] { "PersonUid", "ExternalID", "Inactive", "Login", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AKAName", "FormattedInternalName", "AkaFirstName", "AkaLastName", "Type", "InstantMessageStatus", "Notes", "DirectMailAddress", "Password", "TransmissionConfigurationUid" };

		public override string[] Attributes
		{
			get { return ViewFindUserMap.attributes; }
		}
		
		/// <summary>
		/// Empty arrays, so relations, unique indexes and large properties each enumerate to
		/// nothing. GetRelationInfos and GetUniqueIndexColumns agree with this by returning an
		/// empty table and null.
		/// </summary>
		private static readonly string[] relations = new string[0];

		public override string[] Relations
		{
			get { return ViewFindUserMap.relations; }
		}

		private static readonly string[] uniqueindexes = new string[0];

		public override string[] UniqueIndexes
		{
			get { return ViewFindUserMap.uniqueindexes; }
		}

		private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get { return ViewFindUserMap.largeProperties; }
		}
		
		/// <summary>
		/// Builds a new empty Hashtable on each call.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(0);
			return infos;
		}
		
		/// <summary>
		/// Left null, as is ClassMapColumn below.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return ViewFindUserMap.classMaps; }
		}
		
		public override bool IsView
		{
			get { return true; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// A static field, so this one dictionary is shared by every instance of the map, and
		/// anything added to it is seen through all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		public override StringDictionary ExtendedProperties
		{
			get { return ViewFindUserMap.extendedProperties; }
		}

		/// <summary>
		/// Returns a new initializer object on every call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Types here agree with GetPropertyType and with the accessors in ViewFindUserBase: two
		/// Guid columns, one bool and sixteen strings, with the TEXT column Notes mapped to string.
		/// AllowDBNull is set explicitly on every column whose SQL comment says null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			//PersonUid uniqueidentifier
			DataColumn pPersonUid = table.Columns.Add("PersonUid", typeof(System.Guid));
			pPersonUid.Unique = true;
			//ExternalID varchar(50) null
			DataColumn pExternalID = table.Columns.Add("ExternalID", typeof(string));
			pExternalID.AllowDBNull = true;
			//Inactive bit
			DataColumn pInactive = table.Columns.Add("Inactive", typeof(bool));
			//Login varchar(50) null
			DataColumn pLogin = table.Columns.Add("Login", typeof(string));
			pLogin.AllowDBNull = true;
			//Prefix varchar(25) null
			DataColumn pPrefix = table.Columns.Add("Prefix", typeof(string));
			pPrefix.AllowDBNull = true;
			//FirstName varchar(50) null
			DataColumn pFirstName = table.Columns.Add("FirstName", typeof(string));
			pFirstName.AllowDBNull = true;
			//MiddleName varchar(50) null
			DataColumn pMiddleName = table.Columns.Add("MiddleName", typeof(string));
			pMiddleName.AllowDBNull = true;
			//LastName varchar(50)
			DataColumn pLastName = table.Columns.Add("LastName", typeof(string));
			//Suffix varchar(50) null
			DataColumn pSuffix = table.Columns.Add("Suffix", typeof(string));
			pSuffix.AllowDBNull = true;
			//AKAName varchar(102) null
			DataColumn pAKAName = table.Columns.Add("AKAName", typeof(string));
			pAKAName.AllowDBNull = true;
			//FormattedInternalName varchar(250) null
			DataColumn pFormattedInternalName = table.Columns.Add("FormattedInternalName", typeof(string));
			pFormattedInternalName.AllowDBNull = true;
			//AkaFirstName varchar(50) null
			DataColumn pAkaFirstName = table.Columns.Add("AkaFirstName", typeof(string));
			pAkaFirstName.AllowDBNull = true;
			//AkaLastName varchar(50) null
			DataColumn pAkaLastName = table.Columns.Add("AkaLastName", typeof(string));
			pAkaLastName.AllowDBNull = true;
			//Type varchar(8)
			DataColumn pType = table.Columns.Add("Type", typeof(string));
			//InstantMessageStatus varchar(255) null
			DataColumn pInstantMessageStatus = table.Columns.Add("InstantMessageStatus", typeof(string));
			pInstantMessageStatus.AllowDBNull = true;
			//Notes TEXT null
			DataColumn pNotes = table.Columns.Add("Notes", typeof(string));
			pNotes.AllowDBNull = true;
			//DirectMailAddress varchar(255) null
			DataColumn pDirectMailAddress = table.Columns.Add("DirectMailAddress", typeof(string));
			pDirectMailAddress.AllowDBNull = true;
			//Password varchar(255) null
			DataColumn pPassword = table.Columns.Add("Password", typeof(string));
			pPassword.AllowDBNull = true;
			//TransmissionConfigurationUid uniqueidentifier null
			DataColumn pTransmissionConfigurationUid = table.Columns.Add("TransmissionConfigurationUid", typeof(System.Guid));
			pTransmissionConfigurationUid.AllowDBNull = true;
			// Setting PrimaryKey makes ADO.NET treat PersonUid as unique and non-null, so adding a
			// second row with the same PersonUid throws a ConstraintException.
			table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
		}

		/// <summary>
		/// Exact, case-sensitive scan. For example "AKAName" is found but "AkaName" is not, because
		/// this view spells that column differently from AkaFirstName and AkaLastName.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			string[] cols = this.Columns;
			for (int i = 0; i < cols.Length; i++)
				if (cols[i] == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// The four true cases are the same columns that IsComplete checks for DBNull, and the ones
		/// whose schema comments lack null.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				
				case "PersonUid":
					return true;
				
				case "Inactive":
					return true;
				
				case "LastName":
					return true;
				
				case "Type":
					return true;
				
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{

				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{

				default:
					return false;
			}
		}
		
		/// <summary>
		/// Values repeat the varchar lengths from the schema comments; for example, Type gives 8
		/// and AKAName gives 102. Notes is TEXT and, like the Guid and bool columns and any unknown
		/// name, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
				case "ExternalID":
					return 50;
				
				case "Login":
					return 50;
				
				case "Prefix":
					return 25;
				
				case "FirstName":
					return 50;
				
				case "MiddleName":
					return 50;
				
				case "LastName":
					return 50;
				
				case "Suffix":
					return 50;
				
				case "AKAName":
					return 102;
				
				case "FormattedInternalName":
					return 250;
				
				case "AkaFirstName":
					return 50;
				
				case "AkaLastName":
					return 50;
				
				case "Type":
					return 8;
				
				case "InstantMessageStatus":
					return 255;
				
				case "DirectMailAddress":
					return 255;
				
				case "Password":
					return 255;
				
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				
				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				
				default:
					return -1;
			}
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				
				default:
					return Neo.Core.DateTimeBehavior.None;
			
			}
		}
		
		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType hands them to the
		/// base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				
				case "ExternalID":
					return "VARCHAR";
				
				case "Inactive":
					return "BIT";
				
				case "Login":
					return "VARCHAR";
				
				case "Prefix":
					return "VARCHAR";
				
				case "FirstName":
					return "VARCHAR";
				
				case "MiddleName":
					return "VARCHAR";
				
				case "LastName":
					return "VARCHAR";
				
				case "Suffix":
					return "VARCHAR";
				
				case "AKAName":
					return "VARCHAR";
				
				case "FormattedInternalName":
					return "VARCHAR";
				
				case "AkaFirstName":
					return "VARCHAR";
				
				case "AkaLastName":
					return "VARCHAR";
				
				case "Type":
					return "VARCHAR";
				
				case "InstantMessageStatus":
					return "VARCHAR";
				
				case "Notes":
					return "TEXT";
				
				case "DirectMailAddress":
					return "VARCHAR";
				
				case "Password":
					return "VARCHAR";
				
				case "TransmissionConfigurationUid":
					return "UNIQUEIDENTIFIER";
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// Must stay in step with the typeof arguments in WriteBasicSchema and with the accessor
        /// types in ViewFindUserBase.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {

                case "PersonUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Login":
                    return typeof(string);
                case "Prefix":
                    return typeof(string);
                case "FirstName":
                    return typeof(string);
                case "MiddleName":
                    return typeof(string);
                case "LastName":
                    return typeof(string);
                case "Suffix":
                    return typeof(string);
                case "AKAName":
                    return typeof(string);
                case "FormattedInternalName":
                    return typeof(string);
                case "AkaFirstName":
                    return typeof(string);
                case "AkaLastName":
                    return typeof(string);
                case "Type":
                    return typeof(string);
                case "InstantMessageStatus":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "DirectMailAddress":
                    return typeof(string);
                case "Password":
                    return typeof(string);
                case "TransmissionConfigurationUid":
                    return typeof(System.Guid);

                default:
                    return base.GetPropertyType(propName);
            }
        }

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Every name throws, including all nineteen known columns, because no case supplies an XML
		/// root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}		
		#endregion
	}
}
