using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class to expose the IMO_ProblemIT_Attribute entity object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IMO_ProblemIT_AttributeBase : EntityObject<IMO_ProblemIT_Attribute>
	{
		/// <summary>
		/// Constructor for IMO_ProblemIT_Attribute.
		/// </summary>
		public IMO_ProblemIT_AttributeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			//If this object is one that has just been created from scratch apply pending default values.
			if (IsCreated)
			{
				// Defaults are applied only to freshly created rows, and only where the column is
				// still DBNull, so values a caller already put in the row are kept. The write lock
				// keeps the row stable while several columns are filled in one pass.
				EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
				{
					// A new row gets its own key here when none was supplied. This matches the
					// NewGuidPkInitializer returned by the map.
					if (Row["IMO_ProblemIT_AttributeUid"] == System.DBNull.Value) Row["IMO_ProblemIT_AttributeUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["IncludeInPatientDiagnosis"] == System.DBNull.Value) Row["IncludeInPatientDiagnosis"] = true;
					if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
					// The stored value is UTC. The LastModifiedDate getter converts it back to
					// local time when read.
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					// UserDefined is an Int16 column, so the literal 1 is boxed as an int and
					// converted by the DataRow when stored.
					if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = 1;
					return null;
				});
			}
		}
	#region Standard
		/// <summary>
		/// Access method for IMO_ProblemIT_AttributeUid.
		/// </summary>
		public virtual Guid IMO_ProblemIT_AttributeUid
		{
			get
			{
				return GetRowValue<System.Guid>("IMO_ProblemIT_AttributeUid", false);
			}

			set
			{
				SetRowValue<System.Guid>("IMO_ProblemIT_AttributeUid", value, true);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for Range.
		/// </summary>
		public virtual string Range
		{
			get
			{
				return GetRowValue<System.String>("Range", true);
			}

			set
			{
				SetRowValue<System.String>("Range", value, true);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for DisplayOrder.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}

			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for IncludeInPatientDiagnosis.
		/// </summary>
		public virtual bool IncludeInPatientDiagnosis
		{
			get
			{
				return GetRowValue<System.Boolean>("IncludeInPatientDiagnosis", false);
			}

			set
			{
				SetRowValue<System.Boolean>("IncludeInPatientDiagnosis", value, false);
			}
		}
	#endregion
	#region ValueType
		/// <summary>
		/// Accessor method for nullable IncludeInPatientDiagnosis.
		/// </summary>
		public virtual bool? IncludeInPatientDiagnosisNull
		{
			get
			{
				// A DBNull column reads as null here, whereas the plain bool property cannot
				// express null.
				return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
				{
					object val = Row["IncludeInPatientDiagnosis"];
					if (val == System.DBNull.Value)
						return null;
					return IncludeInPatientDiagnosis;
				});
			}
			set
			{
				// Null clears the column to DBNull directly. Any other value goes through the
				// typed setter so that its SetRowValue handling is reused.
				EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (value == null)
					{
						Row["IncludeInPatientDiagnosis"] = System.DBNull.Value;
					}
					else
					{
						IncludeInPatientDiagnosis = value.Value;
					}
					return null;
				});
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for DSMAxis.
		/// </summary>
		public virtual string DSMAxis
		{
			get
			{
				return GetRowValue<System.String>("DSMAxis", false);
			}

			set
			{
				SetRowValue<System.String>("DSMAxis", value, false);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for LifeLong.
		/// </summary>
		public virtual bool LifeLong
		{
			get
			{
				return GetRowValue<System.Boolean>("LifeLong", false);
			}

			set
			{
				SetRowValue<System.Boolean>("LifeLong", value, false);
			}
		}
	#endregion
	#region ValueType
		/// <summary>
		/// Accessor method for nullable LifeLong.
		/// </summary>
		public virtual bool? LifeLongNull
		{
			get
			{
				// A DBNull column reads as null here, whereas the plain bool property cannot
				// express null.
				return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
				{
					object val = Row["LifeLong"];
					if (val == System.DBNull.Value)
						return null;
					return LifeLong;
				});
			}
			set
			{
				// Null clears the column to DBNull directly. Any other value goes through the
				// typed setter.
				EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (value == null)
					{
						Row["LifeLong"] = System.DBNull.Value;
					}
					else
					{
						LifeLong = value.Value;
					}
					return null;
				});
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for Notes.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}

			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for Inactive.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}

			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for LastModifiedByUid.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}

			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for LastModifiedDate.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// The stored value is UTC and is returned in local time. DateTime.MinValue is
				// passed through unconverted as the "no date" value. For example, a stored 12:00
				// UTC reads as 14:00 on a UTC+2 machine, while MinValue stays MinValue.
				DateTime rValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (rValue != DateTime.MinValue)
				{
					rValue = rValue.ToLocalTime();
				}
				return rValue;
			}

			set
			{
				DateTime val = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// The value is converted back to UTC before storing so the row always holds UTC.
				// MinValue is stored as is, so it is not shifted by the local offset.
				SetRowValue<System.DateTime>("LastModifiedDate", ((val == DateTime.MinValue) ? val : val.ToUniversalTime()), true);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for UserDefined.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}

			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}
	#endregion
	#region Standard
		/// <summary>
		/// Access method for Sort2Bottom.
		/// </summary>
		public virtual bool Sort2Bottom
		{
			get
			{
				return GetRowValue<System.Boolean>("Sort2Bottom", false);
			}

			set
			{
				SetRowValue<System.Boolean>("Sort2Bottom", value, false);
			}
		}
	#endregion
	#region ValueType
		/// <summary>
		/// Accessor method for nullable Sort2Bottom.
		/// </summary>
		public virtual bool? Sort2BottomNull
		{
			get
			{
				// A DBNull column reads as null here, whereas the plain bool property cannot
				// express null.
				return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
				{
					object val = Row["Sort2Bottom"];
					if (val == System.DBNull.Value)
						return null;
					return Sort2Bottom;
				});
			}
			set
			{
				// Null clears the column to DBNull directly. Any other value goes through the
				// typed setter.
				EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (value == null)
					{
						Row["Sort2Bottom"] = System.DBNull.Value;
					}
					else
					{
						Sort2Bottom = value.Value;
					}
					return null;
				});
			}
		}
	#endregion

		/// <summary>
		/// IsDBNullValue method.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Answers by column name under a read lock. Any name not listed returns false rather
			// than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
				case "IMO_ProblemIT_AttributeUid":
					return Row["IMO_ProblemIT_AttributeUid"] == System.DBNull.Value;
				case "Range":
					return Row["Range"] == System.DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == System.DBNull.Value;
				case "IncludeInPatientDiagnosis":
					return Row["IncludeInPatientDiagnosis"] == System.DBNull.Value;
				case "DSMAxis":
					return Row["DSMAxis"] == System.DBNull.Value;
				case "LifeLong":
					return Row["LifeLong"] == System.DBNull.Value;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value;
				case "Sort2Bottom":
					return Row["Sort2Bottom"] == System.DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// IsComplete property.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// True only when all five of these columns hold a value. The constructor defaults
				// fill every one except Range, so a new object stays incomplete until Range is
				// set.
				return Row["IMO_ProblemIT_AttributeUid"] != System.DBNull.Value
				&& Row["Range"] != System.DBNull.Value
				&& Row["DisplayOrder"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
				&& Row["UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// GetProperty method.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Each nullable column maps DBNull to null so callers can tell "unset" from a default
			// value. The two Guid columns always go through their typed getters.
			switch (propName)
			{
			case "IMO_ProblemIT_AttributeUid":
				return IMO_ProblemIT_AttributeUid;
			case "Range":
				return Row["Range"] == System.DBNull.Value ? null : (object)Range;
			case "DisplayOrder":
				return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)DisplayOrder;
			case "IncludeInPatientDiagnosis":
				return Row["IncludeInPatientDiagnosis"] == System.DBNull.Value ? null : (object)IncludeInPatientDiagnosis;
			case "DSMAxis":
				return Row["DSMAxis"] == System.DBNull.Value ? null : (object)DSMAxis;
			case "LifeLong":
				return Row["LifeLong"] == System.DBNull.Value ? null : (object)LifeLong;
			case "Notes":
				return Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
			case "Inactive":
				return Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
			case "UserDefined":
				return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
			case "Sort2Bottom":
				return Row["Sort2Bottom"] == System.DBNull.Value ? null : (object)Sort2Bottom;
			// Names not mapped by this entity are left to the base class.
			default:
				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// SetProperty method.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Values are converted with Convert.ChangeType, so a value of the wrong type that
			// cannot convert throws. Null clears the column to DBNull, except for the Guid
			// columns.
			switch (propName)
			{
			case "IMO_ProblemIT_AttributeUid":
				// Null is stored as Guid.Empty rather than DBNull for the key.
				IMO_ProblemIT_AttributeUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				break;
			case "Range":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["Range"] = DBNull.Value);
				else
					Range = (string) Convert.ChangeType(value, typeof(System.String));
				break;
			case "DisplayOrder":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
				else
					DisplayOrder = (int) Convert.ChangeType(value, typeof(System.Int32));
				break;
			case "IncludeInPatientDiagnosis":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["IncludeInPatientDiagnosis"] = DBNull.Value);
				else
					IncludeInPatientDiagnosis = (bool) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "DSMAxis":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["DSMAxis"] = DBNull.Value);
				else
					DSMAxis = (string) Convert.ChangeType(value, typeof(System.String));
				break;
			case "LifeLong":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["LifeLong"] = DBNull.Value);
				else
					LifeLong = (bool) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "Notes":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = DBNull.Value);
				else
					Notes = (string) Convert.ChangeType(value, typeof(System.String));
				break;
			case "Inactive":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = DBNull.Value);
				else
					Inactive = (bool) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "LastModifiedByUid":
				// Null is stored as Guid.Empty rather than DBNull.
				LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				else
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "UserDefined":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
				else
					UserDefined = (short) Convert.ChangeType(value, typeof(System.Int16));
				break;
			case "Sort2Bottom":
				if (value == null)
					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["Sort2Bottom"] = DBNull.Value);
				else
					Sort2Bottom = (bool) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			// Names not mapped by this entity are left to the base class.
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public class IMO_ProblemIT_AttributeRelation : ObjectRelationBase<IMO_ProblemIT_Attribute>
	{
		public IMO_ProblemIT_AttributeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public IMO_ProblemIT_AttributeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Creates a read only copy of the data in this relation.
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> GetReadOnlyList()
		{
		IEntityObjectList<IMO_ProblemIT_Attribute> arrayList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ProblemIT_Attribute>();
		// The returned list is a separate read-only copy, so changes to the relation afterwards do
		// not show in it.
		CopyToListAndMakeReadOnly(arrayList);
		return arrayList;
		}

		/// <summary>
		/// Creates a sorted copy of the data in this relation.
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> GetSortedList(string propName, SortDirection dir)
		{
		IEntityObjectList<IMO_ProblemIT_Attribute> arrayList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ProblemIT_Attribute>();
		// Sorting happens on a copy. The relation's own order is left unchanged.
		CopyToListAndSort(arrayList, propName, dir);
		return arrayList;
		}

		/// <summary>
		/// Creates a sorted copy of the data in this relation.
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> GetSortedList(string[] propertyNames, SortDirection dir)
		{
		IEntityObjectList<IMO_ProblemIT_Attribute> arrayList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ProblemIT_Attribute>();
		CopyToListAndSort(arrayList, propertyNames, dir);
		return arrayList;
		}

		/// <summary>
		/// Creates a sorted copy of the data in this relation.
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> GetSortedList(System.Collections.IComparer comparer)
		{
		IEntityObjectList<IMO_ProblemIT_Attribute> arrayList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ProblemIT_Attribute>();
		CopyToListAndSort(arrayList, comparer);
		return arrayList;
		}

		/// <summary>
		/// Returns qualified objects based on a string expression. This qualifier must not be prefixed with the key word "WHERE". 
		/// The format for the qualifier is 
		///  &lt;Predicate&gt; "AND"/"OR" &lt;Predicate&gt;
		///          Examples:	Initech.Assets.id > 10 AND Initech.Assets.id < 20
		///                              Upper(Theater) = 'HOME'
		/// where:
		/// &lt;Predicate&gt; is DatabaseObjectPropertyName &lt;operator&gt; &lt;operand&gt;.
		///          Examples:	Initech.Assets.id > 10
		///                              Upper(Theater) = 'HOME'
		/// DatabaseObjectPropertyName is Alias.Classname.Property where Property is a class property.
		///          Example:	Initech.Assets.id
		/// Upper(&lt;stringMember&gt;)  will perform an upper case conversion on the member in the comparison prior to the compare
		/// &lt;operator&gt; is a database provider supported operator.
		///          Examples:	>, <, =, >=, <=, !=, &lt;&gt;, Like, In, etc…
		///
		/// When using qualifier parameters, substitution strings can be used as placeholders for the values in the qualifier. 
		/// The substitution strings are positional and are referenced within the qualified expression string using a "%n" format, 
		/// where n is the zero based index of the argument in the parameter list, 
		/// i.e., "Field1 = %0 && Field2 < %1 && Field3 = %0 etc.". Please see the example below:
    /// Color in ('blue', 'red', 'green')
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> Find(string qualifierFormat, params object[] parameters)
		{
			// Narrows the base result to the typed list. The qualifier syntax is described above.
			return (IEntityObjectList<IMO_ProblemIT_Attribute>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Factory class to manage the IMO_ProblemIT_Attribute entity factory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IMO_ProblemIT_AttributeFactory : ObjectFactoryTable<IMO_ProblemIT_Attribute>
	{
		/// <summary>
		/// Constructor for the IMO_ProblemIT_AttributeFactory.
		/// </summary>
		/// <param name="context">The context the factory belongs to.</param>
		public IMO_ProblemIT_AttributeFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a new IMO_ProblemIT_Attribute entity object with a given primary key.
		/// </summary>
		/// <param name="pkvalue">Primary key value.</param>
		public IMO_ProblemIT_Attribute CreateObject(System.Guid pkvalue)
		{
			// The Guid is boxed so the call goes to the base object-key overload rather than back
			// to this method.
			return CreateObject((object) pkvalue);
		}

		/// <summary>
		/// Reload an object from the database overriding any local database changes.
		/// </summary>
		/// <param name="arg0">Primary key part.</param>
		public IMO_ProblemIT_Attribute ReplaceObject(System.Guid arg0)
		{
			// Reloads from the database, discarding local changes to this record.
			return ReloadObject((object) arg0);
		}

		/// <summary>
		/// Finds an existing IMO_ProblemIT_Attribute entity
		/// </summary>
		public IMO_ProblemIT_Attribute FindObject(System.Guid arg0)
		{
			// The Guid is boxed so the call goes to the base object-key overload.
			return (IMO_ProblemIT_Attribute) FindObject((object) arg0);
		}


		/// <summary>
		/// Returns qualified objects.
		/// </summary>
		/// <param name="q">A qualifier object that specifies the desired result range.</param>
		public IEntityObjectList<IMO_ProblemIT_Attribute> Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList<IMO_ProblemIT_Attribute>)base.Find(q);
		}

		/// <summary>
		/// Returns qualified objects based on a string expression. This qualifier must not be prefixed with the key word "WHERE". 
		/// The format for the qualifier is 
		///  &lt;Predicate&gt; "AND"/"OR" &lt;Predicate&gt;
		///          Examples:	Initech.Assets.id > 10 AND Initech.Assets.id < 20
		///                              Upper(Theater) = 'HOME'
		/// where:
		/// &lt;Predicate&gt; is DatabaseObjectPropertyName &lt;operator&gt; &lt;operand&gt;.
		///          Examples:	Initech.Assets.id > 10
		///                              Upper(Theater) = 'HOME'
		/// DatabaseObjectPropertyName is Alias.Classname.Property where Property is a class property.
		///          Example:	Initech.Assets.id
		/// Upper(&lt;stringMember&gt;)  will perform an upper case conversion on the member in the comparison prior to the compare
		/// &lt;operator&gt; is a database provider supported operator.
		///          Examples:	>, <, =, >=, <=, !=, &lt;&gt;, Like, In, etc…
		///
		/// When using qualifier parameters, substitution strings can be used as placeholders for the values in the qualifier. 
		/// The substitution strings are positional and are referenced within the qualified expression string using a "%n" format, 
		/// where n is the zero based index of the argument in the parameter list, 
		/// i.e., "Field1 = %0 && Field2 < %1 && Field3 = %0 etc.". Please see the example below:
    /// Color in ('blue', 'red', 'green')
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> Find(string qualifierFormat, params object[] parameters)
		{
			// The %n placeholders in the format are bound to the parameters by zero-based position
			// before the query runs.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<IMO_ProblemIT_Attribute>) base.Find(qualifier);
		}

		/// <summary>
		/// Returns qualified objects using a stored procedure with optional list of parameters given as args.
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> FetchEntityList(string sSPName, params object[] args)
		{	
			return (IEntityObjectList<IMO_ProblemIT_Attribute>) FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds and returns every IMO_ProblemIT_Attribute
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> FindAllObjects()
		{
			return (IEntityObjectList<IMO_ProblemIT_Attribute>) base.FindAllObjects();
		}

		/// <summary>
		/// Returns qualified objects using a stored procedure with optional list of parameters given as args.
		/// Overwrites any local changes if they conflict.
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory, so rows it returns overwrite
			// conflicting local changes.
			return (IEntityObjectList<IMO_ProblemIT_Attribute>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns qualified objects based on a string expression with a limited result set of limit. This qualifier must not be prefixed with the key word "WHERE".
		/// The format for the qualifier is 
		///  &lt;Predicate&gt; "AND"/"OR" &lt;Predicate&gt;
		///          Examples:	Initech.Assets.id > 10 AND Initech.Assets.id < 20
		///                              Upper(Theater) = 'HOME'
		/// where:
		/// &lt;Predicate&gt; is DatabaseObjectPropertyName &lt;operator&gt; &lt;operand&gt;.
		///          Examples:	Initech.Assets.id > 10
		///                              Upper(Theater) = 'HOME'
		/// DatabaseObjectPropertyName is Alias.Classname.Property where Property is a class property.
		///          Example:	Initech.Assets.id
		/// Upper(&lt;stringMember&gt;)  will perform an upper case conversion on the member in the comparison prior to the compare
		/// &lt;operator&gt; is a database provider supported operator.
		///          Examples:	>, <, =, >=, <=, !=, &lt;&gt;, Like, In, etc…
		///
		/// When using qualifier parameters, substitution strings can be used as placeholders for the values in the qualifier. 
		/// The substitution strings are positional and are referenced within the qualified expression string using a "%n" format, 
		/// where n is the zero based index of the argument in the parameter list, 
		/// i.e., "Field1 = %0 && Field2 < %1 && Field3 = %0 etc.". Please see the example below:
    /// Color in ('blue', 'red', 'green')
		/// </summary>
		public IEntityObjectList<IMO_ProblemIT_Attribute> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The %n placeholders in the format are bound to the parameters by zero-based
			// position. The limit then caps the number of rows returned.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<IMO_ProblemIT_Attribute>)FindWithLimit(limit, qualifier);
		}
	}

	/// <summary>
	/// EntityMap class for the IMO_ProblemIT_Attribute entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IMO_ProblemIT_AttributeMap : EntityMap
	{
		#region Private Fields
		/// <summary>
		/// The key is the single Guid column. CreateObject, FindObject and ReplaceObject all take
		/// one Guid for this reason.
		/// </summary>
		private static readonly string[] pkcolumns = { "IMO_ProblemIT_AttributeUid"};
		/// <summary>
		/// The column list drives HasColumn and must stay in step with WriteBasicSchema,
		/// IsDBNullValue and the property switches.
		/// </summary>
		private static readonly string[] columns = { "IMO_ProblemIT_AttributeUid", "Range", "DisplayOrder", "IncludeInPatientDiagnosis", "DSMAxis", "LifeLong", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "Sort2Bottom"};
		private static readonly string[] attributes = { "IMO_ProblemIT_AttributeUid", "Range", "DisplayOrder", "IncludeInPatientDiagnosis", "DSMAxis", "LifeLong", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "Sort2Bottom"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		/// <summary>
		/// CreateEntityList method.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than null.
			EntityObjectList<IMO_ProblemIT_Attribute> eol = new EntityObjectList<IMO_ProblemIT_Attribute>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}

		/// <summary>
		/// ObjectType property.
		/// </summary>
		public override System.Type ObjectType
		{
			get
			{
				return typeof(IMO_ProblemIT_Attribute);
			}
		}
		/// <summary>
		/// ObjectTypeList property.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<IMO_ProblemIT_Attribute>);
			}
		}
		/// <summary>
		/// TableName property.
		/// </summary>
		public override string TableName
		{
			get
			{
				return @"IMO_ProblemIT_Attribute";
			}
		}
		/// <summary>
		/// PrimaryKeyColumns property.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// Columns property.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// Attributes property.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		/// <summary>
		/// Relations property.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// LargeProperties property.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		/// <summary>
		/// ClassMaps property.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		/// <summary>
		/// IsView property.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		/// <summary>
		/// IsUDFView property.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		/// <summary>
		/// CustomUpdateCommand property.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		/// <summary>
		/// CustomInsertCommand property.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		/// <summary>
		/// CustomDeleteCommand property.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		/// <summary>
		/// DatabaseSuffix property.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return @""; }
		}

		/// <summary>
		/// ClassMapColumn property.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// UniqueIndexes property.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// GetUniqueIndexColumns method.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// ExtendedProperties property.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// GetRelationInfos method.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// There are no relations, so an empty table is returned.
			System.Collections.IDictionary relationhash = new System.Collections.Hashtable(0);
			return relationhash;
		}

		/// <summary>
		/// GetPkInitializer method.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are generated as fresh Guids.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// WriteBasicSchema method.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("IMO_ProblemIT_AttributeUid", typeof(System.Guid));
			// Marked Unique before becoming the primary key, so duplicate Guids are rejected in
			// the DataTable itself.
			col.Unique = true;

			col = table.Columns.Add("Range", typeof(string));

			col = table.Columns.Add("DisplayOrder", typeof(Int32));

			col = table.Columns.Add("IncludeInPatientDiagnosis", typeof(bool));
			// Only the optional columns allow DBNull here. The others keep the DataColumn default.
			col.AllowDBNull = true;

			col = table.Columns.Add("DSMAxis", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("LifeLong", typeof(bool));
			col.AllowDBNull = true;

			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(bool));

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			col = table.Columns.Add("Sort2Bottom", typeof(bool));
			col.AllowDBNull = true;

			// Must come after the column is added, since the primary key references it by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["IMO_ProblemIT_AttributeUid"] };
		}

		/// <summary>
		/// HasColumn method.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// The match is exact and case-sensitive, so "range" does not match "Range".
			foreach(string s in columns) if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// IsRequired method.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// These are the columns the entity expects to hold a value. Every other column may be
			// left null.
			switch(propName)
			{
				case "IMO_ProblemIT_AttributeUid":
				case "Range":
				case "DisplayOrder":
				case "Inactive":
				case "LastModifiedDate":
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// IsHidden method.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// IsLargeProperty method.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// GetPropertyMaxSize method.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Range and DSMAxis are limited to 25 characters. A return of -1 means no size
				// limit is recorded.
				case "Range":
					return 25;
				case "DSMAxis":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// GetPropertyScale method.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// GetPropertyPrecision method.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Precision 10 fits Int32 and precision 3 fits TINYINT values up to 255.
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// GetPropertyDateTimeBehavior method.
		/// </summary>
		#pragma warning disable 1591
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate is marked AlwaysUpdate. No other column has a date-time
					// setting.
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		#pragma warning restore 1591

		/// <summary>
		/// GetPropertyTypeName method.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "IMO_ProblemIT_AttributeUid":
					return @"UNIQUEIDENTIFIER";
				case "Range":
					return @"VARCHAR";
				case "DisplayOrder":
					return @"INTEGER";
				case "IncludeInPatientDiagnosis":
					return @"BIT";
				case "DSMAxis":
					return @"VARCHAR";
				case "LifeLong":
					return @"BIT";
				case "Notes":
					return @"TEXT";
				case "Inactive":
					return @"BIT";
				case "LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return @"DATETIME";
				// Stored as TINYINT in the database but exposed as Int16 in code.
				case "UserDefined":
					return @"TINYINT";
				case "Sort2Bottom":
					return @"BIT";
				default:
					// Unknown names throw here, unlike GetPropertyType, which falls back to the
					// base class.
					throw new System.ApplicationException("Unable to find property " + propName );
			}
		}

		/// <summary>
		/// GetPropertyType method.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "IMO_ProblemIT_AttributeUid":
					return typeof(System.Guid);
				case "Range":
					return typeof(string);
				case "DisplayOrder":
					return typeof(int);
				case "IncludeInPatientDiagnosis":
					return typeof(bool);
				case "DSMAxis":
					return typeof(string);
				case "LifeLong":
					return typeof(bool);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				case "Sort2Bottom":
					return typeof(bool);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// GetPropertyRelationInfo method.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo (string propName)
		{
			return null;
		}

		/// <summary>
		/// GetXmlPropertyRootName method.
		/// </summary>
		public override string GetXmlPropertyRootName (string propName)
		{
			// There are no XML property mappings, so every name throws.
			throw new System.ApplicationException("Unable to find property " + propName );
		}
	}
}
