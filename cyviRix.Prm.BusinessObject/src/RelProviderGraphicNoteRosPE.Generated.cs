/*
 * Base entity class for one RelProviderGraphicNoteRosPE row: typed properties read and write the
 * underlying DataRow through GetRowValue and SetRowValue. Relation accessors turn the
 * GraphicNoteUid and ProviderUid foreign keys into ListGraphicNote and Provider objects. Direct
 * row access is guarded by the context's EntityObjectLock, keyed by this entity's table name. The
 * constructor fills defaults for newly created rows and registers both relations. GetProperty and
 * SetProperty map property names to these members, using null for DBNull on the two value columns
 * that may be unset.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Resources;
	using System.Data;
	using System.Reflection;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Xml;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using Formatting = System.Xml.Formatting;

	#region Class Definition
	[ExcludeFromCodeCoverage]
	public class RelProviderGraphicNoteRosPEBase : EntityObject<RelProviderGraphicNoteRosPE>
	{
		#region Constructors
		/// <summary>
		/// Only newly created rows get defaults, and only for columns still DBNull: a new Guid key,
		/// DisplayOrder 0, and the current UTC time. Values already present are kept, and the
		/// writes happen under the table's write lock.
		/// </summary>
		public RelProviderGraphicNoteRosPEBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["RelProviderGraphicNoteRosPEUid"] == DBNull.Value) Row["RelProviderGraphicNoteRosPEUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = (Int32)0;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Runs for every instance, created or loaded, using the relation info from the entity
			// map under the same names.
			AddRelation("GraphicNote", base.EntityMap.GetRelationInfo("GraphicNote"));
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
		}
		#endregion

		#region Entity Attributes
		public virtual Guid RelProviderGraphicNoteRosPEUid
		{
			get { return GetRowValue<Guid>("RelProviderGraphicNoteRosPEUid", false); } 
			set { SetRowValue<Guid>("RelProviderGraphicNoteRosPEUid", value, true); }
		}
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid", false); } 
			set { SetRowValue<Guid>("ProviderUid", value, true); }
		}
		public virtual Guid GraphicNoteUid
		{
			get { return GetRowValue<Guid>("GraphicNoteUid", false); } 
			set { SetRowValue<Guid>("GraphicNoteUid", value, true); }
		}
		public virtual Int32 DisplayOrder
		{
			get { return GetRowValue<Int32>("DisplayOrder", true); } 
			set { SetRowValue<Int32>("DisplayOrder", value, true); }
		}
		public virtual DateTime LastModifiedDate
		{
			// The column holds UTC, and the getter converts it to local time. For example, 12:00
			// UTC reads as 14:00 at a +02:00 offset. DateTime.MinValue passes through unchanged in
			// both directions, so it is never shifted out of range.
			get { var value = GetRowValue<DateTime>("LastModifiedDate", true); return value == DateTime.MinValue ? value : value.ToLocalTime(); } 
			// ToUniversalTime treats a value of Unspecified kind as local, so a caller's UTC value
			// should be marked as Utc to avoid a second shift.
			set { var udtValue = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", udtValue == DateTime.MinValue ? udtValue : udtValue.ToUniversalTime(), true); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); } 
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		#endregion

		#region Entity Relationship Accessors
			/// <summary>
			/// Gets and sets the object associated with this object through the GraphicNote relation. 
			/// </summary>
			public virtual ListGraphicNote GraphicNote
			{
				get 
				{ 
					// Only the foreign-key read happens under the read lock; the related-object
					// lookup runs after the lock is released, and DBNull yields null.
					object value = Context.EntityObjectLock.PerformUsingReadLock(
						emap.TableName, () => Row["GraphicNoteUid"]);
					if (value != DBNull.Value) 
						return (ListGraphicNote)GetRelatedObject("ListGraphicNote", value); 
					return null; 
				}
				set { SetRelatedObject(value, "GraphicNoteUid", "GraphicNoteUid"); }
			}
			/// <summary>
			/// Gets and sets the preferred object associated with this object through the GraphicNote relation. 
			/// </summary>
			public virtual ListGraphicNote GraphicNotePreferred
			{
				// Unlike GraphicNote, the whole lookup runs inside the read lock and uses the
				// context's table lookup with the Preferred load rule.
				get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object value = Row["GraphicNoteUid"]; return value == DBNull.Value ? null : Context.GetObjectFromTable<ListGraphicNote>(value, ObjectContext.LoadRules.Preferred); }); }
				set { SetRelatedObject(value, "GraphicNoteUid", "GraphicNoteUid"); }
			}
			/// <summary>
			/// Gets and sets the object associated with this object through the Provider relation. 
			/// </summary>
			public virtual Provider Provider
			{
				get 
				{ 
					object value = Context.EntityObjectLock.PerformUsingReadLock(
						emap.TableName, () => Row["ProviderUid"]);
					if (value != DBNull.Value) 
						return (Provider)GetRelatedObject("Provider", value); 
					return null; 
				}
				// Links through Provider.PersonUid, matching the relation info in the entity map.
				set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
			}
			/// <summary>
			/// Gets and sets the preferred object associated with this object through the Provider relation. 
			/// </summary>
			public virtual Provider ProviderPreferred
			{
				get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object value = Row["ProviderUid"]; return value == DBNull.Value ? null : Context.GetObjectFromTable<Provider>(value, ObjectContext.LoadRules.Preferred); }); }
				set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
			}
		#endregion

		#region Entity Methods
		/// <summary>
		/// Chained conditional: the first matching name decides, and any unknown name yields false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				propName == "RelProviderGraphicNoteRosPEUid" ? Row["RelProviderGraphicNoteRosPEUid"] == DBNull.Value : 
				propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value : 
				propName == "GraphicNoteUid" ? Row["GraphicNoteUid"] == DBNull.Value : 
				propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value : 
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
				propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value
			);
		}
		/// <summary>
		/// Checks only the four columns filled or required at creation; LastModifiedDate and
		/// LastModifiedByUid are not checked.
		/// </summary>
		public override bool IsComplete { get { return 
			Row["RelProviderGraphicNoteRosPEUid"] != DBNull.Value &&
			Row["ProviderUid"] != DBNull.Value &&
			Row["GraphicNoteUid"] != DBNull.Value &&
			Row["DisplayOrder"] != DBNull.Value
			; }}
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelProviderGraphicNoteRosPEUid": return RelProviderGraphicNoteRosPEUid;
				case "ProviderUid": return ProviderUid;
				case "GraphicNoteUid": return GraphicNoteUid;
				// The two value-type columns return a null nullable when the row holds DBNull, so
				// callers can tell an unset column from 0 or DateTime.MinValue.
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (Int32?)null : DisplayOrder;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "GraphicNote": return GraphicNote;
				case "Provider": return Provider;
				default: return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For the Guid columns, null becomes Guid.Empty before conversion. For
				// DisplayOrder and LastModifiedDate, null writes DBNull under the write lock and
				// skips the typed setters. Other values are converted with Convert.ChangeType; for
				// example, "5" or a long 5 both become Int32 5 for DisplayOrder.
				case "RelProviderGraphicNoteRosPEUid": RelProviderGraphicNoteRosPEUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; 
				case "ProviderUid": ProviderUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; 
				case "GraphicNoteUid": GraphicNoteUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; 
				case "DisplayOrder": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); break; } DisplayOrder = (Int32) Convert.ChangeType(value, typeof(Int32)); break; 
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break; } LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break; 
				case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; 
				// Names not handled here, including the two relation names that GetProperty does
				// handle, go to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion

	}
	#endregion
}
