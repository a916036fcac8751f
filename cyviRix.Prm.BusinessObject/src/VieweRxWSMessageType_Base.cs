/*
 * Exposes one row of the VieweRxWSMessageType data as a typed entity with getters only, plus a
 * relation wrapper and a factory that return typed lists of it. Each getter reads its column from
 * the underlying DataRow through GetRowValue. The ...Null getters, IsDBNullValue and GetProperty
 * first test the raw row for DBNull, so database nulls come back as C# null instead of reaching a
 * typed conversion. The ...Null getters and IsDBNullValue run under a read lock on the context's
 * EntityObjectLock, keyed by the map's table name. VieweRxWSMessageTypeRelation and
 * VieweRxWSMessageTypeFactory only create typed lists or cast base-class results; the lookups
 * themselves happen in the base classes.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;

	using Neo.Core;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSMessageTypeBase : EntityObject<VieweRxWSMessageType>
	{
		/// <summary>
		/// Binds the entity to an existing DataRow and ObjectContext, and every getter below reads
		/// from that row. The Row["..."] lookups in this class throw if a named column is missing
		/// from the row.
		/// </summary>
		public VieweRxWSMessageTypeBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
			bool b = IsCreated;
		}

		/// <summary>
		/// Identifier column. GetProperty returns this getter directly, without the DBNull check
		/// that the string and Int16 cases get.
		/// </summary>
		public virtual System.Guid eRxWSMessageTypeUid { get {
				return GetRowValue<System.Guid>("eRxWSMessageTypeUid", false);
			} }

		public virtual System.Guid eRxWSPharmacyClearinghouseUid { get {
				return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false);
			} }

		public virtual string ExternalID { get {
				return GetRowValue<string>("ExternalID", true);
			} }

		public virtual string MessageType { get {
				return GetRowValue<string>("MessageType", true);
			} }

		public virtual string Tag { get {
				return GetRowValue<string>("Tag", true);
			} }

		public virtual string TransactionType { get {
				return GetRowValue<string>("TransactionType", true);
			} }

		public virtual string PharmacyClearingHouse { get {
				return GetRowValue<string>("PharmacyClearingHouse", true);
			} }

		public virtual bool Inactive { get {
				return GetRowValue<Boolean>("Inactive", true);
			} }

		public virtual string InterfaceDetails { get {
				return GetRowValue<string>("InterfaceDetails", true);
			} }

		public virtual string TranslatorAQN { get {
				return GetRowValue<string>("TranslatorAQN", false);
			} }

		public virtual string TransmissionAQN { get {
				return GetRowValue<string>("TransmissionAQN", false);
			} }

		public virtual string InterfaceDetailsAQN { get {
				return GetRowValue<string>("InterfaceDetailsAQN", false);
			} }

		public virtual string GeneratorAQN { get {
				return GetRowValue<string>("GeneratorAQN", false);
			} }

		/// <summary>
		/// Plain Int16 getter with no null handling. Callers that may meet DBNull should use
		/// RestrictToNull, which checks the raw row before calling this getter.
		/// </summary>
		public virtual Int16 RestrictTo { get {
				return GetRowValue<Int16>("RestrictTo", false);
			} }

		/// <summary>
		/// Gets RestrictTo with support for database null values. 
		/// If value is null a null value will be returned otherwise RestrictTo value is returned.
		/// </summary>
		public virtual Int16? RestrictToNull { get {
				// Inside the read lock, the raw column is tested first, and RestrictTo is called
				// only when a value is present. A DBNull column therefore never reaches the Int16
				// read. For example, a stored 2 returns 2, and DBNull returns null.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					object obj = Row["RestrictTo"];
					return  obj == DBNull.Value ? (Int16?)null : RestrictTo;
				});
			} }

		public virtual Int16 eMedHx_ClaimData { get {
				return GetRowValue<Int16>("eMedHx_ClaimData", false);
			} }

		/// <summary>
		/// Gets eMedHx_ClaimData with support for database null values. 
		/// If value is null a null value will be returned otherwise eMedHx_ClaimData value is returned.
		/// </summary>
		public virtual Int16? eMedHx_ClaimDataNull { get {
				// Same lock-then-check pattern as RestrictToNull, applied to the eMedHx_ClaimData
				// column.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					object obj = Row["eMedHx_ClaimData"];
					return  obj == DBNull.Value ? (Int16?)null : eMedHx_ClaimData;
				});
			} }

		public virtual Int16 eMedHx_FillData { get {
				return GetRowValue<Int16>("eMedHx_FillData", false);
			} }

		/// <summary>
		/// Gets eMedHx_FillData with support for database null values. 
		/// If value is null a null value will be returned otherwise eMedHx_FillData value is returned.
		/// </summary>
		public virtual Int16? eMedHx_FillDataNull { get {
				// Same lock-then-check pattern as RestrictToNull, applied to the eMedHx_FillData
				// column.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					object obj = Row["eMedHx_FillData"];
					return  obj == DBNull.Value ? (Int16?)null : eMedHx_FillData;
				});
			} }

		/// <summary>
		/// Compares propName against each of the sixteen column names with exact, case-sensitive
		/// equality and reports whether that column holds DBNull. Any other name, including a
		/// differently cased one, returns false rather than throwing. Callers therefore cannot tell
		/// an unknown name from a non-null column.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				if(propName == "eRxWSMessageTypeUid")
				{
					return this.Row["eRxWSMessageTypeUid"]==DBNull.Value;
				}
				if(propName == "eRxWSPharmacyClearinghouseUid")
				{
					return this.Row["eRxWSPharmacyClearinghouseUid"]==DBNull.Value;
				}
				if(propName == "ExternalID")
				{
					return this.Row["ExternalID"]==DBNull.Value;
				}
				if(propName == "MessageType")
				{
					return this.Row["MessageType"]==DBNull.Value;
				}
				if(propName == "Tag")
				{
					return this.Row["Tag"]==DBNull.Value;
				}
				if(propName == "TransactionType")
				{
					return this.Row["TransactionType"]==DBNull.Value;
				}
				if(propName == "PharmacyClearingHouse")
				{
					return this.Row["PharmacyClearingHouse"]==DBNull.Value;
				}
				if(propName == "Inactive")
				{
					return this.Row["Inactive"]==DBNull.Value;
				}
				if(propName == "InterfaceDetails")
				{
					return this.Row["InterfaceDetails"]==DBNull.Value;
				}
				if(propName == "TranslatorAQN")
				{
					return this.Row["TranslatorAQN"]==DBNull.Value;
				}
				if(propName == "TransmissionAQN")
				{
					return this.Row["TransmissionAQN"]==DBNull.Value;
				}
				if(propName == "InterfaceDetailsAQN")
				{
					return this.Row["InterfaceDetailsAQN"]==DBNull.Value;
				}
				if(propName == "GeneratorAQN")
				{
					return this.Row["GeneratorAQN"]==DBNull.Value;
				}
				if(propName == "RestrictTo")
				{
					return this.Row["RestrictTo"]==DBNull.Value;
				}
				if(propName == "eMedHx_ClaimData")
				{
					return this.Row["eMedHx_ClaimData"]==DBNull.Value;
				}
				if(propName == "eMedHx_FillData")
				{
					return this.Row["eMedHx_FillData"]==DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// True only when all nine columns from eRxWSMessageTypeUid through InterfaceDetails hold
		/// values. The four AQN columns, RestrictTo and both eMedHx columns may be DBNull without
		/// making the entity incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return this.Row["eRxWSMessageTypeUid"]!=DBNull.Value && this.Row["eRxWSPharmacyClearinghouseUid"]!=DBNull.Value && this.Row["ExternalID"]!=DBNull.Value && this.Row["MessageType"]!=DBNull.Value && this.Row["Tag"]!=DBNull.Value && this.Row["TransactionType"]!=DBNull.Value && this.Row["PharmacyClearingHouse"]!=DBNull.Value && this.Row["Inactive"]!=DBNull.Value && this.Row["InterfaceDetails"]!=DBNull.Value;
			}
		}

		/// <summary>
		/// Maps a property name to its boxed value. The two Guid columns return their getter
		/// directly. Every other column returns null when the raw row holds DBNull, and otherwise
		/// the boxed getter result. For example, RestrictTo stored as 3 returns a boxed Int16 3,
		/// and stored as DBNull it returns null. Names that match no case are passed to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch(propName)
			{
				case "eRxWSMessageTypeUid":
				{
					return eRxWSMessageTypeUid;
				}
				case "eRxWSPharmacyClearinghouseUid":
				{
					return eRxWSPharmacyClearinghouseUid;
				}
				case "ExternalID":
				{
					if(this.Row["ExternalID"]==DBNull.Value)
					{
						return null;
					}
					return ExternalID;
				}
				case "MessageType":
				{
					if(this.Row["MessageType"]==DBNull.Value)
					{
						return null;
					}
					return MessageType;
				}
				case "Tag":
				{
					if(this.Row["Tag"]==DBNull.Value)
					{
						return null;
					}
					return Tag;
				}
				case "TransactionType":
				{
					if(this.Row["TransactionType"]==DBNull.Value)
					{
						return null;
					}
					return TransactionType;
				}
				case "PharmacyClearingHouse":
				{
					if(this.Row["PharmacyClearingHouse"]==DBNull.Value)
					{
						return null;
					}
					return PharmacyClearingHouse;
				}
				case "Inactive":
				{
					if(this.Row["Inactive"]==DBNull.Value)
					{
						return null;
					}
					return Inactive;
				}
				case "InterfaceDetails":
				{
					if(this.Row["InterfaceDetails"]==DBNull.Value)
					{
						return null;
					}
					return InterfaceDetails;
				}
				case "TranslatorAQN":
				{
					if(this.Row["TranslatorAQN"]==DBNull.Value)
					{
						return null;
					}
					return TranslatorAQN;
				}
				case "TransmissionAQN":
				{
					if(this.Row["TransmissionAQN"]==DBNull.Value)
					{
						return null;
					}
					return TransmissionAQN;
				}
				case "InterfaceDetailsAQN":
				{
					if(this.Row["InterfaceDetailsAQN"]==DBNull.Value)
					{
						return null;
					}
					return InterfaceDetailsAQN;
				}
				case "GeneratorAQN":
				{
					if(this.Row["GeneratorAQN"]==DBNull.Value)
					{
						return null;
					}
					return GeneratorAQN;
				}
				case "RestrictTo":
				{
					if(this.Row["RestrictTo"]==DBNull.Value)
					{
						return null;
					}
					return RestrictTo;
				}
				case "eMedHx_ClaimData":
				{
					if(this.Row["eMedHx_ClaimData"]==DBNull.Value)
					{
						return null;
					}
					return eMedHx_ClaimData;
				}
				case "eMedHx_FillData":
				{
					if(this.Row["eMedHx_FillData"]==DBNull.Value)
					{
						return null;
					}
					return eMedHx_FillData;
				}
			}
			return base.GetProperty(propName);
		}
	}

	/// <summary>
	/// Typed view of a named relation from an owning entity. Each list method asks the
	/// EntityMapFactory for a new, empty VieweRxWSMessageType list and has a base-class helper fill
	/// it, so callers get a new list object each time.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSMessageTypeRelation : ObjectRelationBase<VieweRxWSMessageType>
	{
		public VieweRxWSMessageTypeRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}

		public VieweRxWSMessageTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a new typed list that CopyToListAndMakeReadOnly fills and makes read-only.
		/// </summary>
		public IEntityObjectList<VieweRxWSMessageType> GetReadOnlyList()
		{
			IEntityObjectList<VieweRxWSMessageType> q = (IEntityObjectList<VieweRxWSMessageType>)ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSMessageType>();
			this.CopyToListAndMakeReadOnly(q);
			return q;
		}

		/// <summary>
		/// Sorts the new list by one property in the given direction. The two overloads below sort
		/// by several property names or by a custom IComparer, and all three fill the list through
		/// CopyToListAndSort.
		/// </summary>
		public IEntityObjectList<VieweRxWSMessageType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VieweRxWSMessageType> q = (IEntityObjectList<VieweRxWSMessageType>)ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSMessageType>();
			this.CopyToListAndSort(q, propName, dir);
			return q;
		}

		public IEntityObjectList<VieweRxWSMessageType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VieweRxWSMessageType> q = (IEntityObjectList<VieweRxWSMessageType>)ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSMessageType>();
			this.CopyToListAndSort(q, propertyNames, dir);
			return q;
		}

		public IEntityObjectList<VieweRxWSMessageType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VieweRxWSMessageType> q = (IEntityObjectList<VieweRxWSMessageType>)ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSMessageType>();
			this.CopyToListAndSort(q, comparer);
			return q;
		}

		/// <summary>
		/// Narrows the base Find result to the typed list. The cast throws InvalidCastException if
		/// the base returns any other list type.
		/// </summary>
		public IEntityObjectList<VieweRxWSMessageType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VieweRxWSMessageType>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed front for loading VieweRxWSMessageType objects through the context. Each method shapes
	/// its arguments the way the base class takes them and casts the result.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSMessageTypeFactory : ObjectFactoryView<VieweRxWSMessageType>
	{
		public VieweRxWSMessageTypeFactory(ObjectContext context) : 
				base(context)
		{
		}

		/// <summary>
		/// Wraps the single Guid key in a one-element array, because the base ReloadObject takes
		/// key values as an array, then casts the reloaded object.
		/// </summary>
		public VieweRxWSMessageType ReplaceObject(Guid arg0)
		{
			return (VieweRxWSMessageType)base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Same one-element key wrapping as ReplaceObject, but it goes through base.FindObject
		/// instead of ReloadObject.
		/// </summary>
		public VieweRxWSMessageType FindObject(Guid arg0)
		{
			return (VieweRxWSMessageType)base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<VieweRxWSMessageType> Find(Qualifier q)
		{
			return (IEntityObjectList<VieweRxWSMessageType>)base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters first, then runs the same typed
		/// base Find as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<VieweRxWSMessageType> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VieweRxWSMessageType>)base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
		/// resulting list to the typed list.
		/// </summary>
		public IEntityObjectList<VieweRxWSMessageType> FetchEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<VieweRxWSMessageType>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<VieweRxWSMessageType> FindAllObjects()
		{
			return (IEntityObjectList<VieweRxWSMessageType>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
		/// factory base's stored-procedure lookup.
		/// </summary>
		public IEntityObjectList<VieweRxWSMessageType> ReplaceEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<VieweRxWSMessageType>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
