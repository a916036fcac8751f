namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	///<summary>Base class for EntityObject AR_ViewTransactionDetail.<br/>
	/// </summary>

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class AR_ViewTransactionDetailBase : EntityObject<AR_ViewTransactionDetail>
		{
			///<summary> Constructor for AR_ViewTransactionDetailBase. </summary>
			public AR_ViewTransactionDetailBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
			{
				// Reading IsCreated here only forces the base class to evaluate it. The result is
				// never used, so removing the line changes nothing in this constructor beyond that
				// side effect.
				var t = IsCreated;
				// Every relation name registered here must match a name the entity map knows,
				// because GetRelationInfo looks it up by string. GetProperty returns these same
				// nine names, so adding or renaming a relation means touching both lists.
				AddRelation("ViewTransactionDetail", emap.GetRelationInfo("ViewTransactionDetail"));
				AddRelation("Transaction", emap.GetRelationInfo("Transaction"));
				AddRelation("Superbill", emap.GetRelationInfo("Superbill"));
				AddRelation("SuperbillProcedure", emap.GetRelationInfo("SuperbillProcedure"));
				AddRelation("CreditType", emap.GetRelationInfo("CreditType"));
				AddRelation("Deposit", emap.GetRelationInfo("Deposit"));
				AddRelation("GroupERACode", emap.GetRelationInfo("GroupERACode"));
				AddRelation("ReasonERACode", emap.GetRelationInfo("ReasonERACode"));
				AddRelation("Ledger", emap.GetRelationInfo("Ledger"));
			}


		public virtual Guid ViewTransactionDetailUid
		{
			// The false flag here and in the other Guid getters differs from the true flag used
			// for Amount and Quantity. Callers that must tell a missing link from a real Guid
			// should use IsDBNullValue rather than comparing the returned value.
			get { return GetRowValue<Guid>("ViewTransactionDetailUid", false); }
		}

		public virtual Guid TransactionUid
		{
			get { return GetRowValue<Guid>("TransactionUid", false); }
		}

		public virtual Guid SuperbillUid
		{
			get { return GetRowValue<Guid>("SuperbillUid", false); }
		}

		public virtual Guid SuperbillProcedureUid
		{
			get { return GetRowValue<Guid>("SuperbillProcedureUid", false); }
		}

		public virtual Guid DepositUid
		{
			get { return GetRowValue<Guid>("DepositUid", false); }
		}

		public virtual Guid GroupERACodeUid
		{
			get { return GetRowValue<Guid>("GroupERACodeUid", false); }
		}

		public virtual Guid ReasonERACodeUid
		{
			get { return GetRowValue<Guid>("ReasonERACodeUid", false); }
		}

		public virtual Decimal Amount
		{
			// Amount and Quantity are the only value-type columns read with true. GetProperty
			// still checks the row for DBNull first, so an empty column comes back as null rather
			// than as whatever the getter would yield.
			get { return GetRowValue<Decimal>("Amount",  true); }
		}

		public virtual Int32 Quantity
		{
			get { return GetRowValue<Int32>("Quantity",  true); }
		}

		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes", false); }
		}

		public virtual String StatementNote
		{
			get { return GetRowValue<String>("StatementNote", false); }
		}

		public virtual Guid LedgerUid
		{
			get { return GetRowValue<Guid>("LedgerUid", false); }
		}

		public virtual Guid LedgerDetailCreditUid
		{
			get { return GetRowValue<Guid>("LedgerDetailCreditUid", false); }
		}

		public virtual Guid CreditTypeUid
		{
			get { return GetRowValue<Guid>("CreditTypeUid", false); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual AR_LedgerDetail ViewTransactionDetail
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ViewTransactionDetailUid"]);
				if (id != DBNull.Value)
				{
					// The key passed here is the raw column value, not the typed Guid property. It
					// is only used once the column is known to hold a value rather than DBNull.
					return (AR_LedgerDetail)GetRelatedObject("AR_LedgerDetail", id);
				}
				return null;
			}

			// The view column ViewTransactionDetailUid is bound to the LedgerDetailUid key of the
			// related object. The two names differ on purpose, so a rename on either side has to
			// keep this pair in step.
			set { SetRelatedObject(value, "ViewTransactionDetailUid", "LedgerDetailUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual AR_LedgerDetail ViewTransactionDetailPreferred
		{
			get
			{
				// The column read and the table lookup run inside a single read lock. The id
				// therefore cannot change between the DBNull check and the fetch, unlike the
				// non-preferred getter, which releases the lock after reading the column.
				return Context.EntityObjectLock.PerformUsingReadLock<AR_LedgerDetail>(emap.TableName, () => {object id = Row["ViewTransactionDetailUid"];if (id != DBNull.Value)
					{
						// LoadRules.Preferred asks the context for the object without extra load
						// behaviour. The result comes from the context's table, not from the
						// relation cache used by GetRelatedObject.
						return Context.GetObjectFromTable<AR_LedgerDetail>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "ViewTransactionDetailUid", "LedgerDetailUid"); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual AR_Transaction Transaction
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["TransactionUid"]);
				if (id != DBNull.Value)
				{
					return (AR_Transaction)GetRelatedObject("AR_Transaction", id);
				}
				return null;
			}

			set { SetRelatedObject(value, "TransactionUid", "TransactionUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual AR_Transaction TransactionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<AR_Transaction>(emap.TableName, () => {object id = Row["TransactionUid"];if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<AR_Transaction>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "TransactionUid", "TransactionUid"); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual Superbill Superbill
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SuperbillUid"]);
				if (id != DBNull.Value)
				{
					return (Superbill)GetRelatedObject("Superbill", id);
				}
				return null;
			}

			set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual Superbill SuperbillPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Superbill>(emap.TableName, () => {object id = Row["SuperbillUid"];if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<Superbill>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual SuperbillProcedure SuperbillProcedure
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SuperbillProcedureUid"]);
				if (id != DBNull.Value)
				{
					return (SuperbillProcedure)GetRelatedObject("SuperbillProcedure", id);
				}
				return null;
			}

			set { SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual SuperbillProcedure SuperbillProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<SuperbillProcedure>(emap.TableName, () => {object id = Row["SuperbillProcedureUid"];if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<SuperbillProcedure>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid"); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual ListCreditType CreditType
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["CreditTypeUid"]);
				if (id != DBNull.Value)
				{
					return (ListCreditType)GetRelatedObject("ListCreditType", id);
				}
				return null;
			}

			set { SetRelatedObject(value, "CreditTypeUid", "CreditTypeUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual ListCreditType CreditTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListCreditType>(emap.TableName, () => {object id = Row["CreditTypeUid"];if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListCreditType>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "CreditTypeUid", "CreditTypeUid"); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual Deposit Deposit
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["DepositUid"]);
				if (id != DBNull.Value)
				{
					return (Deposit)GetRelatedObject("Deposit", id);
				}
				return null;
			}

			set { SetRelatedObject(value, "DepositUid", "DepositUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual Deposit DepositPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Deposit>(emap.TableName, () => {object id = Row["DepositUid"];if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<Deposit>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "DepositUid", "DepositUid"); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual ListERACode GroupERACode
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["GroupERACodeUid"]);
				if (id != DBNull.Value)
				{
					// The group code and the reason code both resolve through the same ListERACode
					// type. Only the source column tells them apart.
					return (ListERACode)GetRelatedObject("ListERACode", id);
				}
				return null;
			}

			// Both ERA code links point at the single key ERACodeUid of ListERACode. One list
			// therefore supplies both the group and the reason codes.
			set { SetRelatedObject(value, "GroupERACodeUid", "ERACodeUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual ListERACode GroupERACodePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListERACode>(emap.TableName, () => {object id = Row["GroupERACodeUid"];if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListERACode>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "GroupERACodeUid", "ERACodeUid"); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual ListERACode ReasonERACode
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ReasonERACodeUid"]);
				if (id != DBNull.Value)
				{
					return (ListERACode)GetRelatedObject("ListERACode", id);
				}
				return null;
			}

			set { SetRelatedObject(value, "ReasonERACodeUid", "ERACodeUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual ListERACode ReasonERACodePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListERACode>(emap.TableName, () => {object id = Row["ReasonERACodeUid"];if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListERACode>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "ReasonERACodeUid", "ERACodeUid"); }
		}

		/// <summary>
		/// This is returned based on a reference to the DataRow.  Its value can change based on when it
		/// is accessed.  The value may not be what it is if you perform a Save.
		/// </summary>
		public virtual AR_Ledger Ledger
		{
			get
			{
				object id;
				id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["LedgerUid"]);
				if (id != DBNull.Value)
				{
					return (AR_Ledger)GetRelatedObject("AR_Ledger", id);
				}
				return null;
			}

			set { SetRelatedObject(value, "LedgerUid", "LedgerUid"); }
		}

		/// <summary>
		/// This returns a preferred reference to the related EntityObject.   This property should
		/// be the same throughout the whole code block, since it is promoted to a preferred reference.
		/// </summary>
		public virtual AR_Ledger LedgerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<AR_Ledger>(emap.TableName, () => {object id = Row["LedgerUid"];if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<AR_Ledger>(id, ObjectContext.LoadRules.Preferred);
					}else
						return null;});
			}

			set { SetRelatedObject(value, "LedgerUid", "LedgerUid"); }
		}

		///<summary>Returns true if the column behind the named property holds DBNull.Value</summary>
		public override bool IsDBNullValue(string propName)
		{
			// Any property name not listed falls through to false. A misspelled name, or a
			// relation name such as "Ledger", therefore reports "not null" instead of failing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				// Each name must match its DataRow column exactly. The comparison is
				// case-sensitive, so "amount" returns false.
				return propName == "ViewTransactionDetailUid" ? Row["ViewTransactionDetailUid"] == DBNull.Value :
					   propName == "TransactionUid" ? Row["TransactionUid"] == DBNull.Value :
					   propName == "SuperbillUid" ? Row["SuperbillUid"] == DBNull.Value :
					   propName == "SuperbillProcedureUid" ? Row["SuperbillProcedureUid"] == DBNull.Value :
					   propName == "DepositUid" ? Row["DepositUid"] == DBNull.Value :
					   propName == "GroupERACodeUid" ? Row["GroupERACodeUid"] == DBNull.Value :
					   propName == "ReasonERACodeUid" ? Row["ReasonERACodeUid"] == DBNull.Value :
					   propName == "Amount" ? Row["Amount"] == DBNull.Value :
					   propName == "Quantity" ? Row["Quantity"] == DBNull.Value :
					   propName == "Notes" ? Row["Notes"] == DBNull.Value :
					   propName == "StatementNote" ? Row["StatementNote"] == DBNull.Value :
					   propName == "LedgerUid" ? Row["LedgerUid"] == DBNull.Value :
					   propName == "LedgerDetailCreditUid" ? Row["LedgerDetailCreditUid"] == DBNull.Value :
					   propName == "CreditTypeUid" ? Row["CreditTypeUid"] == DBNull.Value :
					   false;
			});
		}

		///<summary>Returns true if all of the required fields are present.</summary>
		public override bool IsComplete
		{
			get
			{
				// SuperbillUid, DepositUid, the two ERA code columns, CreditTypeUid and both note
				// columns are absent from this check. A row with any of them empty still counts as
				// complete. Unlike IsDBNullValue, this check reads the row without taking the read
				// lock.
				return	Row["ViewTransactionDetailUid"]!=DBNull.Value &&
						Row["TransactionUid"]!=DBNull.Value &&
						Row["SuperbillProcedureUid"]!=DBNull.Value &&
						Row["Amount"]!=System.DBNull.Value &&
						Row["Quantity"]!=System.DBNull.Value &&
						Row["LedgerUid"]!=DBNull.Value &&
						Row["LedgerDetailCreditUid"]!=DBNull.Value;
			}
		}

			///<summary>Returns the value of a field or property by column name.</summary>
			public override object GetProperty(string propName)
			{
				switch (propName)
				{
					case "ViewTransactionDetailUid":return ViewTransactionDetailUid;
					case "TransactionUid":return TransactionUid;
					case "SuperbillUid":return SuperbillUid;
					case "SuperbillProcedureUid":return SuperbillProcedureUid;
					case "DepositUid":return DepositUid;
					case "GroupERACodeUid":return GroupERACodeUid;
					case "ReasonERACodeUid":return ReasonERACodeUid;
					// Only Amount, Quantity, Notes and StatementNote map DBNull to null here. The
					// Guid cases return the getter's value even when the column is empty.
					case "Amount": return Row["Amount"] == DBNull.Value ? null : (object)Amount;
					case "Quantity": return Row["Quantity"] == DBNull.Value ? null : (object)Quantity;
					case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)Notes;
					case "StatementNote": return Row["StatementNote"] == DBNull.Value ? null : (object)StatementNote;
					case "LedgerUid":return LedgerUid;
					case "LedgerDetailCreditUid":return LedgerDetailCreditUid;
					case "CreditTypeUid":return CreditTypeUid;
					// Relation names return the related object through the non-preferred getters.
					// The object is looked up from the row each time it is asked for.
					case "ViewTransactionDetail":return ViewTransactionDetail;
					case "Transaction":return Transaction;
					case "Superbill":return Superbill;
					case "SuperbillProcedure":return SuperbillProcedure;
					case "CreditType":return CreditType;
					case "Deposit":return Deposit;
					case "GroupERACode":return GroupERACode;
					case "ReasonERACode":return ReasonERACode;
					case "Ledger":return Ledger;
				}
				// Names not handled here are passed to the base class, which decides what an
				// unknown name yields.
				return base.GetProperty(propName);
			}
	}

	///<summary>Base class for EntityList of AR_ViewTransactionDetail.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewTransactionDetailRelation : ObjectRelationBase<AR_ViewTransactionDetail>
	{
		///<summary>Constructor for AR_ViewTransactionDetailRelation.</summary>
		public AR_ViewTransactionDetailRelation(IEntityObject eo, string aRelation) : base (eo, aRelation){}

		///<summary>Constructor for AR_ViewTransactionDetailRelation.</summary>
		public AR_ViewTransactionDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<AR_ViewTransactionDetail> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewTransactionDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionDetail>();
			// The returned list is a read-only copy, so changes to the relation afterwards do not
			// show up in it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<AR_ViewTransactionDetail> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewTransactionDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionDetail>();
			// The sort is done on a fresh copy. The relation's own order stays as it was.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<AR_ViewTransactionDetail> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewTransactionDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionDetail>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<AR_ViewTransactionDetail> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AR_ViewTransactionDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionDetail>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<AR_ViewTransactionDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast, so it must be a list of AR_ViewTransactionDetail. Any other
			// list type throws InvalidCastException.
			return (IEntityObjectList<AR_ViewTransactionDetail>)base.Find(qualifierFormat, parameters);
		}

	}	
	/// <summary>
	/// This factory derives from ObjectFactoryView. It offers lookups and reloads by key, qualifier
	/// and stored procedure, and has no create method.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewTransactionDetailFactory : ObjectFactoryView<AR_ViewTransactionDetail>
	{

		///<summary>Constructor for AR_ViewTransactionDetailFactory.</summary>
		public AR_ViewTransactionDetailFactory(ObjectContext context) : base(context){}

		/// <summary>
		/// Replace a single instance for the class AR_ViewTransactionDetail
		/// </summary>
		public new AR_ViewTransactionDetail ReplaceObject(Guid arg0){return (AR_ViewTransactionDetail)base.ReloadObject(arg0);}

		/// <summary>
		/// Finds a single instance for the class AR_ViewTransactionDetail using the primary key.
		/// </summary>
		public new AR_ViewTransactionDetail FindObject(Guid arg0) { return (AR_ViewTransactionDetail)base.FindObject(arg0);}

		public IEntityObjectList<AR_ViewTransactionDetail> Find(Qualifier q)
		{
			return (IEntityObjectList<AR_ViewTransactionDetail>)base.Find(q);
		}

		/// <summary>
		/// Finds a list of entity objects with a qualification string and parameter list provided.  Sorting is not supported.
		/// </summary>
		/// <param name="qualifierFormat">SQL where clause operating on database column names.</param>
		/// <param name="parameters">List of strings or integers corresponding to argument numbers in the qualifierFormat.</param>
		/// <returns>An entity list containing entity objects found.</returns>
		public IEntityObjectList<AR_ViewTransactionDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string works on database column names, not property names. Values are
			// supplied through the parameters list instead of being joined into the text.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AR_ViewTransactionDetail>)base.Find(qualifier);
		}

		public IEntityObjectList<AR_ViewTransactionDetail> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure name and arguments go to the base class unchanged. The rows it returns
			// must fit this view's columns for the cast to succeed.
			return (IEntityObjectList<AR_ViewTransactionDetail>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<AR_ViewTransactionDetail> FindAllObjects() {return (IEntityObjectList<AR_ViewTransactionDetail>)base.FindAllObjects();}
	

		public IEntityObjectList<AR_ViewTransactionDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this call goes through the context's ReplaceEntityList
			// rather than the factory base. The result is cast to this entity's list type.
			return (IEntityObjectList<AR_ViewTransactionDetail>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
