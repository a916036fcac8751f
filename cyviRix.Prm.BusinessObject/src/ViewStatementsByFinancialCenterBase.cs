#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	#region ViewStatementByFinancialCenter

	/// <summary>
	/// Represents entity base class for the VIEW <see cref="ViewStatementsByFinancialCenter"/>.<br />
	/// <br />
	/// DO NOT MAKE ANY CHANGES TO THIS FILE.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewStatementsByFinancialCenterBase : Neo.Framework.EntityObject<ViewStatementsByFinancialCenter>
	{
		/// <summary>
		/// Creates an instance of the object with the specifed values.
		/// </summary>
		public ViewStatementsByFinancialCenterBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// The IsCreated read has no effect on state; the empty block does nothing.
			if ( this.IsCreated == true ) // Accessed to checked IsCreated, default to silence compiler warnings.
			{ ; }
		}

		// Properties defined in the database

		/// <summary>
		/// Gets value of column FinancialCenterUid of type System.Guid.
		/// </summary>
		public virtual System.Guid FinancialCenterUid
		{
			// FinancialCenterUid is read as a Guid here, but the other view maps its column of the
			// same name as a string of up to 36 characters, so values move between the two only
			// through a conversion.
			get { return this.GetRowValue<System.Guid>("FinancialCenterUid", false); }
		}

		#region FinancialCenterName
		/// <summary>Gets value of column FinancialCenterName of type string.</summary>
		public virtual string FinancialCenterName
		{
			// Passing true lets this column be read when it is DBNull, in contrast to the columns
			// read with false. IsComplete requires this column and CycleTrigger to be non-null.
			get { return this.GetRowValue<string>("FinancialCenterName", true); }
		}
		#endregion

		/// <summary>
		/// Gets value of column AccountResponsiblePartyUid of type string.
		/// </summary>
		public virtual string AccountResponsiblePartyUid
		{
			get { return this.GetRowValue<string>("AccountResponsiblePartyUid", false); }
		}

		#region ResponsiblePartyName
		/// <summary>Gets value of column ResponsiblePartyName of type string.</summary>
		public virtual string ResponsiblePartyName
		{
			get { return this.GetRowValue<string>("ResponsiblePartyName", false); }
		}
		#endregion

		#region LastName
		/// <summary>Gets value of column LastName of type string.</summary>
		public virtual string LastName
		{
			get { return this.GetRowValue<string>("LastName", false); }
		}
		#endregion

		/// <summary>
		/// Gets value of column Balance of type decimal.
		/// </summary>
		public virtual decimal Balance
		{
			// Reading Balance directly when the column is DBNull goes through the false path of
			// GetRowValue. Use BalanceNull when the value may be missing.
			get { return this.GetRowValue<decimal>("Balance", false); }
		}

		/// <summary>
		/// Gets nullable value of column Balance. It returns null if value is null.
		/// </summary>
		public virtual System.Nullable<decimal> BalanceNull
		{
			get 
			{
				object dbValue;
				// The DBNull test and the read happen inside one read lock on this table, so
				// another thread cannot change the row between the check and the read.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<decimal>>(Context.EntityObjectLock, emap.TableName, 
								() =>
				{
				dbValue = Row["Balance"];
				if (dbValue == System.DBNull.Value)
				return null;
				else
				return Balance;
					}
					);
			}
		}

		/// <summary>
		/// Gets value of column LastStatementDate of type string.
		/// </summary>
		public virtual string LastStatementDate
		{
			// LastStatementDate is a string in this view but a DateTime in the responsible-party
			// view, so comparing or sorting on it orders the values as text.
			get { return this.GetRowValue<string>("LastStatementDate", false); }
		}

		#region CycleTrigger
		/// <summary>Gets value of column CycleTrigger of type bool.</summary>
		public virtual bool CycleTrigger
		{
			// CycleTrigger is a bool here but an int in the other view.
			get { return this.GetRowValue<bool>("CycleTrigger", true); }
		}
		#endregion

		/// <summary>
		/// Gets value of column SuperBills of type string.
		/// </summary>
		public virtual string SuperBills
		{
			get { return this.GetRowValue<string>("SuperBills", false); }
		}

		/// <summary>
		/// Returns true if the specified property has value null in the underlying database.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names return false rather than throwing, so a misspelled name looks
			// like a non-null value.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
								() =>
			{
			switch(propName)
			{
				case "FinancialCenterUid": return Row["FinancialCenterUid"] == System.DBNull.Value;
				case "FinancialCenterName": return Row["FinancialCenterName"] == System.DBNull.Value;
				case "AccountResponsiblePartyUid": return Row["AccountResponsiblePartyUid"] == System.DBNull.Value;
				case "ResponsiblePartyName": return Row["ResponsiblePartyName"] == System.DBNull.Value;
				case "LastName": return Row["LastName"] == System.DBNull.Value;
				case "Balance": return Row["Balance"] == System.DBNull.Value;
				case "LastStatementDate": return Row["LastStatementDate"] == System.DBNull.Value;
				case "CycleTrigger": return Row["CycleTrigger"] == System.DBNull.Value;
				case "SuperBills": return Row["SuperBills"] == System.DBNull.Value;
				default: return false;
			}
			}
			);
		}

		/// <summary>
		/// Returns true if all database columns that do not accept nulls have non-null values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only FinancialCenterName and CycleTrigger count toward completeness. Nullable
				// columns such as Balance do not.
				return (
				Row["FinancialCenterName"] != System.DBNull.Value
				&&
				Row["CycleTrigger"] != System.DBNull.Value
				);
			}
		}

		/// <summary>
		/// Returns the property value corresponding to the property name.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// FinancialCenterUid has no DBNull guard, unlike the other cases, so it is always
				// read through the typed getter.
				case "FinancialCenterUid" : return FinancialCenterUid;
				case "FinancialCenterName" : return Row["FinancialCenterName"] == System.DBNull.Value ? null : (object) FinancialCenterName;
				case "AccountResponsiblePartyUid" : return Row["AccountResponsiblePartyUid"] == System.DBNull.Value ? null : (object) AccountResponsiblePartyUid;
				case "ResponsiblePartyName" : return Row["ResponsiblePartyName"] == System.DBNull.Value ? null : (object) ResponsiblePartyName;
				case "LastName" : return Row["LastName"] == System.DBNull.Value ? null : (object) LastName;
				case "Balance" : return Row["Balance"] == System.DBNull.Value ? null : (object) Balance;
				case "LastStatementDate" : return Row["LastStatementDate"] == System.DBNull.Value ? null : (object) LastStatementDate;
				case "CycleTrigger" : return Row["CycleTrigger"] == System.DBNull.Value ? null : (object) CycleTrigger;
				case "SuperBills" : return Row["SuperBills"] == System.DBNull.Value ? null : (object) SuperBills;
				default: return base.GetProperty(propName);
			}
		}

		#region Relationships

		#endregion
	}

	#endregion

	#region ViewStatementsByFinancialCenterRelation

	/// <summary>
	/// Represents relationships for type <see cref="ViewStatementsByFinancialCenter"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewStatementsByFinancialCenterRelation : Neo.Framework.ObjectRelationBase<ViewStatementsByFinancialCenter>
	{
		/// <summary>
		/// Creates an instance of the object with the specifed values.
		/// </summary>
		public ViewStatementsByFinancialCenterRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{ }

		/// <summary>
		/// Creates an instance of the object with the specifed values.
		/// </summary>
		public ViewStatementsByFinancialCenterRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

		/// <summary>
		/// Creates an instance of the object with readonly objects in the list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> GetReadOnlyList()
		{
			// The copy is made read-only, so the entities in it cannot be edited through this
			// list.
			Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementsByFinancialCenter>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns this relation as a sorted list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementsByFinancialCenter>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns this relation as a sorted list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementsByFinancialCenter>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns this relation as a sorted list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementsByFinancialCenter>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns all objects in this relation that match the specified qualifier expression.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier expression to search for.</param>
		/// <param name="parameters">An array of System.Object that contains zero or more objects to format.</param>
		/// <returns>A strongly-typed relation list of type <see cref="ViewStatementsByFinancialCenter"/>.</returns>
		public Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> Find(string qualifierFormat, params object[] parameters)
		{
			// The double cast goes through object because the base returns a non-generic list. It
			// throws InvalidCastException if the runtime list is not of this generic type.
			return (Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter>)(object)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region ViewStatementsByFinancialCenterFactory

	/// <summary>
	/// Contains methods for finding a <see cref="ViewStatementsByFinancialCenter"/> entity object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewStatementsByFinancialCenterFactory : Neo.Framework.ObjectFactoryView<ViewStatementsByFinancialCenter>
	{
		/// <summary>
		/// Creates an instance of the object with the specifed values.
		/// </summary>
		public ViewStatementsByFinancialCenterFactory(Neo.Core.ObjectContext context) 
			: base(context)
		{}

		/// <summary>
		/// Returns the object from the database after a call to a stored procedure.
		/// </summary>
		public ViewStatementsByFinancialCenter ReplaceObject(System.Guid arg0)
		{
			// ReloadObject takes the key as an array, so the single Guid is wrapped in an array to
			// match the one-column key.
			return (ViewStatementsByFinancialCenter)ReloadObject(new object[] { arg0});
		}

		/// <summary>
		/// Returns the <see cref="ViewStatementsByFinancialCenter"/> that has the specified pk.
		/// </summary>
		public ViewStatementsByFinancialCenter FindObject(System.Guid arg0)
		{
			return (ViewStatementsByFinancialCenter)FindObject(new object[] { arg0});
		}

		/// <summary>
		/// Returns all objects that match the specified qualifier expression.
		/// </summary>
		/// <param name="q">The qualifier expression to search with.</param>
		/// <returns>A strongly-typed results list of type <see cref="ViewStatementsByFinancialCenter"/>.</returns>
		public new Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter>)base.Find(q);
		}

		/// <summary>
		/// Returns all objects that match the specified qualifier expression.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier expression to search for.</param>
		/// <param name="parameters">An array of System.Object that contains zero or more objects to format.</param>
		/// <returns>A strongly-typed results list of type <see cref="ViewStatementsByFinancialCenter"/>.</returns>
		public new Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and its parameters become a Qualifier before the search, so malformed
			// formats fail here, before any query is sent.
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter>)base.Find(qual);
		}

		/// <summary>
		/// Returns entity object from query results.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter>)base.FindAllObjects();
		}

		/// <summary>
		/// Returns a list of EntityObject from the database after a call to a stored procedure.
		/// </summary>
		/// <returns>A strongly-typed results list of type <see cref="ViewStatementsByFinancialCenter"/>.</returns>
		public Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewStatementsByFinancialCenter>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}

	#endregion
}
#pragma warning restore 1591
