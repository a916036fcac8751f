// Any design time modifications to this file will be lost on regeneration

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	/// <summary>
	/// RefundPayerCreditBO
	/// </summary>
	[Serializable]
	[ExcludeFromCodeCoverage]
	public partial class RefundPayerCredit : EntityObject
	{
		protected override EntityMap GetEntityMap()
		{
			// Supplies the map that names this entity's table, columns and RefundCheck relation;
			// every accessor below reads or writes its value by one of those column names.
			return EntityMapFactory.CreateEntityMap<RefundPayerCreditMap>();
		}
		#region Private Properties
		#endregion

		#region Public Properties

		/// <summary>
		/// RefundPayerCreditUid
		/// </summary>
		public Guid RefundPayerCreditUid
		{
			get { return (Guid)GetValueFromData("RefundPayerCreditUid"); }
			set { SetValueOnData("RefundPayerCreditUid", value); }
		}

		/// <summary>
		/// RefundPayerCreditReferenceNumber
		/// </summary>
		public string RefundPayerCreditReferenceNumber
		{
			get { return (string)GetValueFromData("RefundPayerCreditReferenceNumber"); }
			// The 255 passed here is the same limit the map's GetPropertyMaxSize reports for this
			// column.
			set { SetValueOnData("RefundPayerCreditReferenceNumber", value, 255); }
		}

		/// <summary>
		/// RefundPayerCreditReceipt
		/// </summary>
		public decimal RefundPayerCreditReceipt
		{
			get { return (decimal)GetValueFromData("RefundPayerCreditReceipt"); }
			set { SetValueOnData("RefundPayerCreditReceipt", value); }
		}

		/// <summary>
		/// RefundPayerCreditProvider
		/// </summary>
		public string RefundPayerCreditProvider
		{
			get { return (string)GetValueFromData("RefundPayerCreditProvider"); }
			set { SetValueOnData("RefundPayerCreditProvider", value, 255); }
		}

		public RefundCheck RefundCheck
		{
			get
			{
				// An object that is still temporary resolves no RefundCheck and yields null, even
				// when RefundCheckUid is already set.
				if (IsTemporary) { return null; }
				// Looks up the related RefundCheck through the "RefundCheck" relation, keyed by
				// the current RefundCheckUid.
				return Neo.Framework.ObjectRelationBase.EnsureObject<RefundCheck>(
					(IEntityObject)this, "RefundCheck", RefundCheckUid);
			}
			set
			{
				// Clearing the relation stores Guid.Empty in RefundCheckUid, a column the map
				// marks as required.
				if (value == null)
				{
					RefundCheckUid = System.Guid.Empty;
					return;
				}
				// Only the foreign key is stored; the getter resolves the object again from this
				// key on each read.
				RefundCheckUid = value.RefundCheckUid;
			}
		}

		/// <summary>
		/// RefundCheckUid
		/// </summary>
		public Guid RefundCheckUid
		{
			get { return (Guid)GetValueFromData("RefundCheckUid"); }
			set { SetValueOnData("RefundCheckUid", value); }
		}

		#endregion //Public Properties

		#region Public Methods

		#endregion //Public Methods
	}
}
