namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Xml.Serialization;
	using Neo;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderSignatureBase : EntityObject<ProviderSignature>
	{
		private readonly VisitRelation					_VisitProviderSignature;
		private readonly VisitCoSignRelation					_VisitCoSignCosignSignature;

		/// <summary>
		/// Defaults are filled in only for a newly created row, and only where a column is still
		/// DBNull. A key or flag set before construction is kept. The write lock is taken on this
		/// table's name, so concurrent row access on the same table waits.
		/// </summary>
		public ProviderSignatureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["ProviderSignatureUid"] == DBNull.Value)
						Row["ProviderSignatureUid"] = Guid.NewGuid();
					if (Row["IsPermanentSignature"] == DBNull.Value)
						Row["IsPermanentSignature"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["IsImage"] == DBNull.Value)
						Row["IsImage"] = false;
				});
			}
			
			// Both child relations use Rule.None for update and delete. Changing or deleting a
			// signature does not cascade to visits or co-signs through these objects.
			_VisitProviderSignature = new VisitRelation(this, "VisitProviderSignature", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("VisitProviderSignature", this.EntityMap.GetRelationInfo("VisitProviderSignature"), _VisitProviderSignature);
			_VisitCoSignCosignSignature = new VisitCoSignRelation(this, "VisitCoSignCosignSignature", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("VisitCoSignCosignSignature", this.EntityMap.GetRelationInfo("VisitCoSignCosignSignature"), _VisitCoSignCosignSignature);

			// The Provider relation is registered without a relation object. The Provider
			// properties read it through GetRelatedObject and the context.
			AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
		}
		
		
		public virtual System.Guid ProviderSignatureUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderSignatureUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderSignatureUid", value);
			}
		}
				
		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderUid", value);
			}
		}
				
		public virtual byte[] Signature
		{
			get
			{
				return GetRowValue<byte[]>("Signature", true);
			}
			set
			{
				SetRowValue<byte[]>("Signature", value);
			}
		}
				
		public virtual bool IsPermanentSignature
		{
			get
			{
				return GetRowValue<bool>("IsPermanentSignature", true);
			}
			set
			{
				SetRowValue<bool>("IsPermanentSignature", value);
			}
		}
				
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Dates are stored in UTC and returned in local time. For example, 12:00 UTC reads
				// back as 14:00 on a machine at UTC+2. MinValue is returned unconverted, because
				// converting the unset value could move it out of range.
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// A value whose Kind is Unspecified is treated as local time by ToUniversalTime.
				// Callers must pass local or UTC times, not bare UTC wall-clock values.
				var utc = (DateTime) Convert.ChangeType(value, typeof (DateTime));
				SetRowValue<DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime());
			}
		}
				
		public virtual System.Guid LastModifiedByUid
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

		public virtual bool IsImage
		{
			get
			{
				return GetRowValue<bool>("IsImage", true);
			}
			set
			{
				SetRowValue<bool>("IsImage", value);
			}
		}

		/// <summary>
		/// Get the Provider parent object, or null if there is none.
		/// </summary>
		public virtual Provider Provider
		{
			get { 
				// The key is read under the table read lock. A DBNull key gives null instead of a
				// lookup.
				var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);
				if (val != DBNull.Value)
					return (Provider) GetRelatedObject("Provider", val);
				return null;
			}
			set { 
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		/// <summary>
		/// Get the Provider parent object, but does not use any cache, and sets the persistence rule to preferred, meaning 
		/// the local data cache will be used preferentially. If the object was removed from the data cache and reinstantiated, 
		/// any changes that were made to this Provider object will be lost to this reference.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get	{ 
				// The key read and the lookup both run inside the read lock, so the key cannot
				// change between them.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
						    var val = Row["ProviderUid"];
						    if (val != DBNull.Value)
								return this.Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred);
							return null;
						});
			}
			set	{ 
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Get the VisitRelation object to retrieve any children of this relation. The new object will have its parent 
		/// object set to this object. The returned object will have the persistence rule set to preferred, meaning 
		/// the local data cache will be used preferentially. If the object was removed from the data cache and reinstantiated, 
		/// any changes that were made to this child object will be lost to this reference.
		/// </summary>
		public VisitRelation VisitProviderSignature
		{
			get
			{
				return _VisitProviderSignature;
			}
		}
		
		/// <summary>
		/// Get the VisitCoSignRelation object to retrieve any children of this relation. The new object will have its parent 
		/// object set to this object. The returned object will have the persistence rule set to preferred, meaning 
		/// the local data cache will be used preferentially. If the object was removed from the data cache and reinstantiated, 
		/// any changes that were made to this child object will be lost to this reference.
		/// </summary>
		public VisitCoSignRelation VisitCoSignCosignSignature
		{
			get
			{
				return _VisitCoSignCosignSignature;
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				propName == "ProviderSignatureUid" ? Row["ProviderSignatureUid"] == DBNull.Value : 
				propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value : 
				propName == "Signature" ? Row["Signature"] == DBNull.Value : 
				propName == "IsPermanentSignature" ? Row["IsPermanentSignature"] == DBNull.Value : 
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
				propName == "IsImage" ? Row["IsImage"] == DBNull.Value : 
				false);
		}

		public override bool IsComplete
		{
			get
			{
				// Only these five columns decide completeness. LastModifiedDate and
				// LastModifiedByUid may still be DBNull. Signature must be present whether IsImage
				// is true or false.
				return Row["ProviderSignatureUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value && Row["Signature"] != DBNull.Value && Row["IsPermanentSignature"] != DBNull.Value && Row["IsImage"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Called by and other code that needs to generically retrieve a property value of this object by
		/// a string property name. E.g. DataGrid control binding will use this method to retrieve values.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			// Nullable columns return null for DBNull instead of going through the typed getter.
			// Guid columns always go through their getter.
			switch (propName)
			{
				case "ProviderSignatureUid":
					return ProviderSignatureUid;
					
				case "ProviderUid":
					return ProviderUid;
					
				case "Signature":
					if (Row["Signature"] == DBNull.Value)
						return null;
					return Signature;
					
				case "IsPermanentSignature":
					if (Row["IsPermanentSignature"] == DBNull.Value)
						return null;
					return IsPermanentSignature;
					
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
					
				case "LastModifiedByUid":
					return LastModifiedByUid;

				case "IsImage":
					if (Row["IsImage"] == DBNull.Value)
						return null;
					return IsImage;

				case "Provider":
					return Provider;

				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Called by generic code that needs to set a property by a string property rather than by
		/// calling the property setter directly. Allows for property-specific data type conversion.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch (propName)
			{
				case "ProviderSignatureUid":
					// For Guid columns a null value is stored as Guid.Empty, not DBNull.
					// IsDBNullValue therefore reports false for them after a null set.
					ProviderSignatureUid = (Guid)Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
					break;				
				case "ProviderUid":
					ProviderUid = (Guid)Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
					break;				
				case "Signature":
					// For these columns null writes DBNull straight to the row under the write
					// lock, bypassing the typed setter.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Signature"] = DBNull.Value);					
					else
						Signature = (System.Byte[])Convert.ChangeType(value, typeof(System.Byte[]));
					break;				
				case "IsPermanentSignature":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPermanentSignature"] = DBNull.Value);					
					else
						IsPermanentSignature = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;				
				case "LastModifiedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);					
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;				
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
					break;				
				case "IsImage":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsImage"] = DBNull.Value);					
					else
						IsImage = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;				
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Type-specific implementation of the EntityObjectRelation object.
	/// Provides ability for accessing data and traversing relations, tailored to the
	/// ProviderSignature object type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderSignatureRelation : ObjectRelationBase<ProviderSignature> 
	{
		public ProviderSignatureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{ 
		}

		public ProviderSignatureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{
		}

		public IEntityObjectList<ProviderSignature> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderSignature>(); 
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ProviderSignature> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderSignature>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ProviderSignature> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderSignature>();
			CopyToListAndSort(list, propertyNames, dir);	
			return list;
		}

		public IEntityObjectList<ProviderSignature> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderSignature>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ProviderSignature> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ProviderSignature>) base.Find(qualifierFormat, parameters);
		}
	}
		
	/// <summary>
	/// The factory type that is used to get access to ProviderSignature objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderSignatureFactory : ObjectFactoryTable<ProviderSignature>
	{	
		public ProviderSignatureFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Create an instance of an ProviderSignature object with the specified properties. 
		/// </summary>
		/// <param name="pkvalue"> the primary key value.</param>
		/// <returns>A ProviderSignature object</returns>
		public ProviderSignature CreateObject(System.Guid pkvalue)
		{
			// The key is passed as a one-element array, because the base factory takes composite
			// keys.
			return (ProviderSignature) base.CreateObject(new object[] { pkvalue });
		}
		
		///<summary>
		/// Replace an instance of a ProviderSignature object with the specified primary key from the database.
		/// If the object was not present in the cache, the object is loaded from the database.
		///<remarks>Use this method with caution. Usually, you will never have a need to call this method directly. 
		/// Calling this method may impact your data integrity in unexpected ways. Please be sure you understand 
		/// all consequences of calling this method.</remarks>
		///</summary>
		///<param name="arg0">the primary key value</param>
		public ProviderSignature ReplaceObject(System.Guid arg0)
		{
			// The cached instance is discarded and the row is fetched again. Changes still held
			// through old references to this object are not carried over.
			return (ProviderSignature) ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find an instance of a ProviderSignature object with the specified properties. 
		/// </summary>
		/// <param name="arg0">the primary key value</param>
		/// <returns>A ProviderSignature object</returns>
		public ProviderSignature FindObject(System.Guid arg0)
		{
			// The lookup is by primary key only.
			return base.FindObject(arg0);
		}
		
		/// <summary>
		/// Find all ProviderSignature objects in the data context table matching the qualifier.
		/// </summary>
		/// <param name="q">A Qualifier defining a where clause or null for all objects.</param>
		/// <returns>A list of ProviderSignature objects</returns>
		public IEntityObjectList<ProviderSignature> Find(Qualifier q) 
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find all ProviderSignature objects in the data context table matching the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The string format that defines the Qualifier</param>
		/// <param name="parameters">The parameter list (objects) that are to be formatted into the Qualifier string.</param>
		/// <returns>A list of ProviderSignature objects</returns>
		public IEntityObjectList<ProviderSignature> Find(string qualifierFormat, params object[] parameters) 
		{
			// The parameters are formatted into the qualifier before the search. The placeholders
			// in the format must match the count and order of parameters.
			var q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		/// <summary>
		/// Gets the entity list that is returned from the specified stored procedure. 
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The parameters to the stored procedure.</param>
		/// <returns>EntityObjectList</returns>
		public IEntityObjectList<ProviderSignature> FetchEntityList(string sSPName, params object[] args)
		{
			// The result is cast to the typed list. The stored procedure must return
			// ProviderSignature rows.
			return (IEntityObjectList<ProviderSignature>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieves a list of all objects in the data context table.
		/// </summary>
		/// <returns>A list of ProviderSignature objects</returns>
		public IEntityObjectList<ProviderSignature> FindAllObjects()
		{
			return (IEntityObjectList<ProviderSignature>) base.FindAllObjects();
		}

		/// <summary>
		/// Removes the entity list from the cache, executes the stored procedure defined,
		/// creates a new entity list and returns it.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The parameters to pass on to the stored procedure.</param>
		/// <returns>An immutable EntityObjectList</returns>
		public IEntityObjectList<ProviderSignature> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory, so the cached list for this
			// procedure is replaced as a whole.
			return (IEntityObjectList<ProviderSignature>) this.Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Get a list of ProviderSignature objects that equal the values passed in as parameters up to the specified limit
        /// </summary>
        /// <param name="limit">The maximum number of result rows you want fetched from the database - server side limit.</param>
        /// <param name="qualifierFormat">The string format that defines the Qualifier.</param>
        /// <param name="parameters">The parameter list (objects) that are to be formatted into the Qualifier string.</param>
        /// <returns>A list of ProviderSignature objects matching the Qualifier values.</returns>
        public IEntityObjectList<ProviderSignature> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit is applied by the database on the server, after the qualifier is built.
            var q = Qualifier.Format(qualifierFormat, parameters);

            return (IEntityObjectList<ProviderSignature>)base.FindWithLimit(limit, q);
        }
	}
}

namespace cyviRix.Prm.BusinessObject
{
	public class ProviderSignature : ProviderSignatureBase
	{
		protected internal ProviderSignature(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// The provider's permanent signature last saved, or null when the provider has none.
		/// </summary>
		public static ProviderSignature GetCurrentProviderSignature(Neo.Core.ObjectContext objectContext, System.Guid providerUid)
		{
			ProviderSignature current = null;
			foreach (ProviderSignature signature in new ProviderSignatureFactory(objectContext).Find("ProviderUid = {0} and IsPermanentSignature = 1", providerUid))
				if (current == null || signature.LastModifiedDate > current.LastModifiedDate)
					current = signature;
			return current;
		}

		/// <summary>
		/// The signature drawn on a width x height picture of the back colour, fitted in it: the stored picture
		/// when IsImage, else the stored ink strokes; an empty picture when there is no signature.
		/// </summary>
		public System.Drawing.Image GetSignatureImage(int width, int height, System.Drawing.Color backColor)
		{
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(System.Math.Max(width, 1), System.Math.Max(height, 1));
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image))
			{
				graphics.Clear(backColor);
				byte[] data = IsDBNullValue("Signature") ? null : Signature;
				if (data == null || data.Length == 0)
					return image;
				if (IsImage)
				{
					using (System.IO.MemoryStream stream = new System.IO.MemoryStream(data))
					using (System.Drawing.Image picture = System.Drawing.Image.FromStream(stream))
					{
						float scale = System.Math.Min((float)image.Width / picture.Width, (float)image.Height / picture.Height);
						graphics.DrawImage(picture, 0, 0, picture.Width * scale, picture.Height * scale);
					}
					return image;
				}
				Microsoft.Ink.Ink ink = new Microsoft.Ink.Ink();
				ink.Load(data);
				System.Drawing.Rectangle box = ink.Strokes.GetBoundingBox();
				Microsoft.Ink.Renderer renderer = new Microsoft.Ink.Renderer();
				System.Drawing.Point corner = new System.Drawing.Point(box.Right, box.Bottom);
				renderer.InkSpaceToPixel(graphics, ref corner);
				if (corner.X > 0 && corner.Y > 0)
				{
					float scale = System.Math.Min((float)image.Width / corner.X, (float)image.Height / corner.Y) * 0.99f;
					renderer.Scale(scale, scale);
				}
				renderer.Draw(graphics, ink.Strokes);
			}
			return image;
		}
	}
}
