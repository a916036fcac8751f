namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.ComponentModel;  // For DataObjectMethodAttribute
   using Neo.Core;
   using Neo.Framework;

   /// <summary>
   /// AuditArchiveFactory is a <see cref="ObjectFactory"/> class used to generate <see cref="AuditArchive"/> objects.
   /// </summary>
   /// <remarks>
   /// Operations in this class perform the data retrieval, creation, modification and 
   /// deletion of <see cref="AuditArchive"/> objects in the database. 
   /// <para>To support declarative development, an instance of the AuditArchiveFactory class is 
   /// designed to work as a Business Object Data Source control in the Visual Studio IDE.</para>
   /// <para>Code Generator Version: 9.1.00000.48668</para>
   /// </remarks>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class AuditArchiveFactory : ObjectFactoryTable<AuditArchive>
   {
      /// <summary>
      /// Instantiates a AuditArchiveFactory object. 
      /// </summary>
      /// <param name="context">The <see cref="ObjectContext"/> used to define where operations will be performed.</param>
      /// <remarks>
      /// Generally you will not call this constructor directly.
      /// Use the accessor provided on a <see cref="ObjectContext"/> or <see cref="TransactionContext"/> 
      /// instance to retrieve a reference to the default factory for the given object.  For example:
      /// <br>   AuditArchiveFactory myFactory = aContext.AuditArchiveFactory; </br>
      /// </remarks>
      public AuditArchiveFactory(ObjectContext context)
         : base(context)
      {
      }

      #region Object Create Methods
      /// <summary>
      /// Creates a new instance of the <see cref="AuditArchive"/> class. 
      /// </summary>
      /// <returns>A new instance of <see cref="AuditArchive"/> with default values.</returns>
      /// <remarks>        
      /// <para>
      /// If the <see cref="ObjectContext"/> from which this factory was created implements
      /// <see cref="IVersioningContext"/> and is being initialized as a new version, the returned
      /// instance will be scoped to the ObjectContext's current version.  
      /// </para>
      /// </remarks>
      /// <example> The following example is typically found in the 
      ///   <b>Decorators.cs</b> file. This code will save a new instance of the AuditArchive class.
      /// <code lang="cs">
      ///    AuditArchive arch = AuditArchive.Factory.CreateObject();
      ///    arch.Save();
      /// </code>
      /// </example>
      public AuditArchive CreateObject(Guid pkvalue)
      {
         // The caller supplies the primary key, so this overload bypasses the new-Guid
         // initializer; a duplicate key is rejected by the unique AuditUid column.
         return base.CreateObject(new object[] { pkvalue });
      }
      #endregion

      #region Object Find Methods
      /// <summary>
      /// Replace an object from this factory's table.
      /// </summary>
      /// <param name="arg0">The value of the primary key column <see cref="AuditArchive.AuditUid"/>.</param>
      /// <returns>The replaced object when successful, null otherwise.</returns>
      /// <remarks>
      /// In the event the object already exists in the data store, this method will replace the 
      /// property values of the passed in object with the property values from the data store 
      /// whether or not the object is a new object or not.
      /// </remarks>
      /// <example> The following example is typically found in the 
      ///   <b>Decorators.cs</b> file. This code will replace properities of the new object instance to reflect the state in the data store.
      /// <code lang="cs">
      ///    AuditArchive obj = AuditArchive.Factory.CreateObject();
      ///    obj = AuditArchive.Factory.ReplaceObject(obj);
      /// </code>
      /// </example>
      public AuditArchive ReplaceObject(System.Guid arg0  )
      {
         // Despite its name, this reloads by key and overwrites in-memory values with the stored
         // ones.
         return base.ReloadObject( new object[]{arg0 } );
      }

      /// <summary>
      /// Finds the <see cref="AuditArchive"/> given the specified primary key.
      /// </summary>     
      /// <param name="arg0">The value of the primary key column AuditUid.</param>
      /// <returns>The <see cref="AuditArchive"/> if found within the primary data store. Returns null if an object could not be found.</returns>
      /// <remarks>
      /// Use this method to query the object's data store for an existing object with the specified primary key(s). 
      /// <para>
      /// If the <see cref="ObjectContext"/> from which this factory was created implements
      /// <see cref="IVersioningContext"/> and is being initialized as a new version, the returned
      /// instance will be scoped to the ObjectContext's current version.  
      /// </para>
      /// </remarks>
      /// <example> The following example is typically found in the 
      ///   <b>Decorators.cs</b> file. This code will query the database for an object.
      /// <code lang="cs">
      ///    // Query the database for an AuditArchive object with the specified key.
      ///    AuditArchive AuditArchive = AuditArchive.Factory.FindObject(1);
      /// </code>
      /// </example>
    
      public AuditArchive FindObject(System.Guid arg0)
      {
         // The key is wrapped in a one-element array, which matches the single AuditUid primary
         // key column.
         return base.FindObject(new object[] {arg0});
      }
       /// <summary>
      /// Returns a list of <see cref="AuditArchive"/> objects for which the given <see cref="Qualifier"/> is true.
      /// </summary>
      /// <param name="q">The where clause to use to build the object list.</param>
      /// <returns> A <see cref="EntityObjectList{T}"/> of AuditArchive objects.</returns>
      public IEntityObjectList<AuditArchive> Find(Qualifier q)
      {
         return base.Find(q);
      }

      /// <summary>
      /// Returns a list of <see cref="AuditArchive"/> objects for which the given qualifier format is true.
      /// </summary>
      /// <param name="qualifierFormat">A formatted clause defining the find criteria.  This is ADO.NET compliant.</param>
      /// <param name="parameters">A parameter list to be interpolated into a formatted clause defnining the find criteria.</param>
      /// <returns> A <see cref="EntityObjectList{T}"/> of AuditArchive objects.</returns>
      /// <example> The following example is typically found in the <b>Decorators.cs</b> file. 
      /// This code will query the database for an object.
      /// <code lang="cs">
      /// // Query the database for AuditArchive objects which match one of the given
      /// // primary key values.<br></br>
      /// IEntityObjectList&lt;AuditArchive&gt; pks = AuditArchive.Factory.Find("AuditUid in ({0},{1})", 2, 3);<br></br> 
      /// </code>
      /// </example>
      public IEntityObjectList<AuditArchive> Find(String qualifierFormat, params object[] parameters)
      {
         // The parameters are substituted into the qualifier by Qualifier.Format, not concatenated
         // into the text.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);

         return base.Find(q);
      }
      /// <summary>
      /// Fetch a list of entities. Use RefCursor as the first decoratored parameter in the SPROC
      /// </summary> 
      /// <param name="sSPName">sSPName The stored procedure name.</param>
      /// <param name="args">args Parameters to the stored procedure, if any.</param>
      /// <returns>A <see cref="IEntityObjectList{T}"/> filled with objects.</returns>
      /// <example> The following example is typically found in the <b>Decorators.cs</b> file. 
      /// This code will execute a stored procedure and return a list of objects.
      /// <code lang="cs">
      /// cyviRix.Prm.BusinessObject.AuditArchive obj = cyviRix.Prm.BusinessObject.AuditArchive.Factory.CreateObject(); 
      /// IEntityObjectList&lt;cyviRix.Prm.BusinessObject.AuditArchive&gt; list = 
      ///           cyviRix.Prm.BusinessObject.AuditArchive.Factory.FetchEntityList("spAuditArchiveList", "MyParam");
      /// </code>
      /// </example>
      public IEntityObjectList<AuditArchive> FetchEntityList(string sSPName, params object[] args)
      {
         // The stored procedure result is cast to a typed list; a procedure returning other
         // columns or entities fails at this cast or during mapping.
         return  (IEntityObjectList<AuditArchive>)base.FindStoredProcedure(sSPName, args);
      }
      /// <summary>
      /// Returns a list of all <see cref="AuditArchive"/> objects from the data store.
      /// </summary>
      /// <remarks>
      /// Automatic session caching is applied to this find which may return you a list that 
      /// misses results that would otherwise have been returned if the data store had been queried.
      /// </remarks> 
      /// <returns> A <see cref="IEntityObjectList{T}"/> of AuditArchive objects.</returns>
      /// <example> The following example is typically found in the <b>Decorators.cs</b> file. 
      /// This code will return a list of objects.
      /// <code lang="cs">
      /// IEntityObjectList&lt;AuditArchive&gt; list = AuditArchive.Factory.FindAllObjects();
      /// </code>
      /// </example>
      
      public IEntityObjectList<AuditArchive> FindAllObjects()
      {
         // The result may come from the session cache, so rows added by others since the last
         // query can be missing.
         return (IEntityObjectList<AuditArchive>)base.FindAllObjects();
      }
      /// <summary>
      /// Fetch a list of entities. Use RefCursor as the first decoratored parameter in the SPROC
      /// </summary> 
      /// <param name="sSPName">sSPName The stored procedure name.</param>
      /// <param name="args">args Parameters to the stored procedure, if any.</param>
      /// <returns>A <see cref="IEntityObjectList{T}"/> filled with objects.</returns>
      /// <example> The following example is typically found in the <b>Decorators.cs</b> file. 
      /// This code will execute a stored procedure and return a list of entities.
      /// <code lang="cs">
      /// cyviRix.Prm.BusinessObject.AuditArchive obj = cyviRix.Prm.BusinessObject.AuditArchive.Factory.CreateObject(); 
      /// IEntityObjectList&lt;cyviRix.Prm.BusinessObject.AuditArchive&gt; list = 
      /// cyviRix.Prm.BusinessObject.AuditArchive.Factory.FetchEntityList("spAuditArchiveList", "MyParam");
      /// </code>
      /// </example>
      public IEntityObjectList<AuditArchive> ReplaceEntityList(string sSPName, params object[] args)
      {
         // This goes through the context rather than the factory, so rows already in the context
         // are replaced with the procedure's values.
         return (IEntityObjectList<AuditArchive>)this.Context.ReplaceEntityList(sSPName, args);
      }
      #endregion

      #region Convenience Factory Methods

     
 
      /// <summary>
      /// Finds a list of <see cref="AuditArchive"/> objects for which the given qualifier format is true and the limit is applied.
      /// </summary>
      /// <param name="limit">The maximum number of records to be returned from the data store. Do NOT set this value if the back-end is using a generated stored procedure.
      /// If the back-end is using a generated stored procedure, this value will be ignored and the stored procedure value will be validated.</param>
      /// <param name="qualifierFormat">A formatted clause defining the find criteria.  This is ADO.NET compliant.</param>
      /// <param name="parameters">A parameter list to be interpolated into a formatted clause defnining the find criteria.</param>
      /// <remarks>The parameter limit will always be ignored when the stored procedure is being used. When finding with Audit SPs businessobjet generator will automatically return TOP(X) of rows.
      /// The parameter will only be set when FE Bogen is executing, this will then set the limit column in <see cref="Neo.Core.Util.ObjectFactoryRequestTable{T}.DatabaseLimit"/>. </remarks>
      /// <returns> A <see cref="EntityObjectList{T}"/> of AuditArchive objects with the limit applied.</returns>
      /// <example> The following example is typically found in the <b>Decorators.cs</b> file. 
      /// This code will query the database for an object.
      /// <code lang="cs">
      /// /* Query the database for all AuditArchive records which fullfil the formatted condition with the 
      /// user _defined fetch limit*/<br></br>
      /// IEntityObjectList&lt;AuditArchive&gt; pks = AuditArchive.Factory.FindWithLimit(1,"Workstation = {0}", workstation);<br></br> 
      /// </code>
      /// </example>
      public IEntityObjectList<AuditArchive> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
      {
         // The limit is passed separately from the qualifier; per the remarks above, a generated
         // stored procedure ignores it.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return (IEntityObjectList<AuditArchive>)base.FindWithLimit(limit,q);
      }  

      #endregion
   }
}
