/*
 * Gives typed, read-only access to rows of the ViewTransmissionData_ToProcess view, keyed by
 * TransmissionDataUid, through a factory, a row-backed entity and a relation wrapper. The factory
 * turns key, qualifier, stored-procedure and full-fetch lookups into typed results by casting.
 * Entity getters read the DataRow on demand, GetProperty turns DBNull into null for the nullable
 * columns, and the received date is converted to local time. The relation class copies related
 * entities into new typed lists.
 */
namespace cyviRix.Prm.BusinessObject {
	using cyviRix.Prm.BusinessObject;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	///  D0 - Do not change the formatting of this file. The generated code depends on it.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewTransmissionData_ToProcessFactory : ObjectFactoryView<ViewTransmissionData_ToProcess> {

		public ViewTransmissionData_ToProcessFactory(ObjectContext context) : base(context) {
		}

		/// <summary>
		///  Reloads the object
		/// </summary>
		/// <param name="arg0">TransmissionDataUid</param>
		public ViewTransmissionData_ToProcess ReplaceObject(Guid arg0) {
			return base.ReloadObject(arg0);
		}

		/// <summary>
		///  Find ViewTransmissionData_ToProcess by primary key
		/// </summary>
		/// <param name="arg0">TransmissionDataUid</param>
		public ViewTransmissionData_ToProcess FindObject(Guid arg0) {
			return base.FindObject(arg0);
		}

		public IEntityObjectList<ViewTransmissionData_ToProcess> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Formats a Qualifier from the string and its parameters, then uses the typed
		/// Find(Qualifier) overload.
		/// </summary>
		public IEntityObjectList<ViewTransmissionData_ToProcess> Find(string qualifierFormat, params object[] parameters) {

			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return this.Find(q);
		}

		public IEntityObjectList<ViewTransmissionData_ToProcess> FetchEntityList(string sSPName, params object[] args) {
			// Runs the named stored procedure; the cast throws InvalidCastException if the
			// framework returns a list of another type.
			return (IEntityObjectList<ViewTransmissionData_ToProcess>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewTransmissionData_ToProcess> FindAllObjects() {
			return (IEntityObjectList<ViewTransmissionData_ToProcess>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewTransmissionData_ToProcess> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewTransmissionData_ToProcess>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// Entity over one DataRow; there are no setters, and every value is read from the row when it
	/// is asked for.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewTransmissionData_ToProcessBase : EntityObject<ViewTransmissionData_ToProcess> {

		public ViewTransmissionData_ToProcessBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			var a = this.IsCreated;
		}

		public virtual Guid TransmissionDataUid {
			get {
				return GetRowValue<Guid>("TransmissionDataUid", false);
			}
		}

		public virtual String TransmissionType {
			get {
				return GetRowValue<String>("TransmissionType", true);
			}
		}

		public virtual String CorepointDownloadProcessorAQN {
			get {
				return GetRowValue<String>("CorepointDownloadProcessorAQN", false);
			}
		}

		/// <summary>
		/// Returns a local time for stored values but keeps the DateTime.MinValue sentinel as it
		/// is, so callers can still compare against MinValue.
		/// </summary>
		public virtual DateTime TransmissionReceivedDate {
			get {
				var dt = GetRowValue<DateTime>("TransmissionReceivedDate", true);
				// ToLocalTime treats a value whose Kind is not Local as UTC. For example, on a
				// machine at UTC+2, a stored 10:00 with Kind Utc or Unspecified comes back as
				// 12:00.
				if (dt != DateTime.MinValue)
					return dt.ToLocalTime();

				return dt;
			}
		}

		public virtual bool AutoProcessDownloads {
			get {
				return GetRowValue<Boolean>("AutoProcessDownloads", true);
			}
		}

		public virtual Guid TransmissionConfigurationUid {
			get {
				return GetRowValue<Guid>("TransmissionConfigurationUid", false);
			}
		}

		/// <summary>
		///  Return true if the value of the propName is DBNull
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>true if value is DBNull</returns>
		public override bool IsDBNullValue(string propName) {
			// Runs the name switch under the context's read lock for this map's table; an unknown
			// name yields false.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
				() => {
					switch (propName) {
						case "TransmissionDataUid": {
								return (Row["TransmissionDataUid"] == DBNull.Value);
							}

						case "TransmissionType": {
								return (Row["TransmissionType"] == DBNull.Value);
							}

						case "CorepointDownloadProcessorAQN": {
								return (Row["CorepointDownloadProcessorAQN"] == DBNull.Value);
							}

						case "TransmissionReceivedDate": {
								return (Row["TransmissionReceivedDate"] == DBNull.Value);
							}

						case "AutoProcessDownloads": {
								return (Row["AutoProcessDownloads"] == DBNull.Value);
							}

						case "TransmissionConfigurationUid": {
								return (Row["TransmissionConfigurationUid"] == DBNull.Value);
							}

						default: {
								return false;
							}
					}
				});
		}

		/// <summary>
		/// Five columns must be non-null; CorepointDownloadProcessorAQN is left out. For example, a
		/// row with that column DBNull but the other five set is complete, while a row missing only
		/// TransmissionType is not.
		/// </summary>
		public override bool IsComplete {
			get {
				return (Row["TransmissionDataUid"] != DBNull.Value && Row["TransmissionType"] != DBNull.Value && Row["TransmissionReceivedDate"] != DBNull.Value && Row["AutoProcessDownloads"] != DBNull.Value && Row["TransmissionConfigurationUid"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Unlike IsDBNullValue, this switch takes no lock. Nullable columns return null on DBNull
		/// before their typed getter runs, so a null TransmissionReceivedDate never reaches the
		/// local-time conversion.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				// Both key columns, this one and TransmissionConfigurationUid, are returned
				// without a DBNull check, since IsComplete requires both.
				case "TransmissionDataUid": {
						return TransmissionDataUid;
					}

				case "TransmissionType": {
						if (Row["TransmissionType"] == DBNull.Value) {
							return null;
						}
						else {
							return TransmissionType;
						}
					}

				case "CorepointDownloadProcessorAQN": {
						if (Row["CorepointDownloadProcessorAQN"] == DBNull.Value) {
							return null;
						}
						else {
							return CorepointDownloadProcessorAQN;
						}
					}

				case "TransmissionReceivedDate": {
						if (Row["TransmissionReceivedDate"] == DBNull.Value) {
							return null;
						}
						else {
							return TransmissionReceivedDate;
						}
					}

				case "AutoProcessDownloads": {
						if (Row["AutoProcessDownloads"] == DBNull.Value) {
							return null;
						}
						else {
							return AutoProcessDownloads;
						}
					}

				case "TransmissionConfigurationUid": {
						return TransmissionConfigurationUid;
					}

				// Names outside the six columns are resolved by the base entity.
				default: {
						return base.GetProperty(propName);
					}
			}
		}
	}

	/// <summary>
	/// Typed wrapper over a named relation, optionally with ADO.NET update and delete rules, that
	/// returns lists of this view's entity.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewTransmissionData_ToProcessRelation : ObjectRelationBase<ViewTransmissionData_ToProcess> {

		public ViewTransmissionData_ToProcessRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {
		}

		public ViewTransmissionData_ToProcessRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Builds a new list from the entity map factory on each call, then fills it through the
		/// base copy helper. The method is declared new, so a caller holding the base type gets the
		/// base version.
		/// </summary>
		public new IEntityObjectList<ViewTransmissionData_ToProcess> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionData_ToProcess>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property name in the given direction into a new list.
		/// </summary>
		public new IEntityObjectList<ViewTransmissionData_ToProcess> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionData_ToProcess>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public new IEntityObjectList<ViewTransmissionData_ToProcess> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionData_ToProcess>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts into a new list using the comparer supplied by the caller instead of property
		/// names.
		/// </summary>
		public new IEntityObjectList<ViewTransmissionData_ToProcess> GetSortedList(IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionData_ToProcess>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filters through the base relation's Find and casts the result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewTransmissionData_ToProcess> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewTransmissionData_ToProcess>)base.Find(qualifierFormat, parameters);
		}
	}

}

#pragma warning restore CS0168
#pragma warning restore CS0219
#pragma warning restore CS0162
#pragma warning restore CS0660
#pragma warning restore CS0661
