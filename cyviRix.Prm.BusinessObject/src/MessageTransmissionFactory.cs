using Neo.Core;
using Neo.Framework;
using System;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    ///      Factory for <see cref="MessageTransmission"/> instances.
    /// </summary>
    /// <remarks>
    ///      <para>Unless you explicitly add permission qualifiers and/or default object values
    /// to the context you will only have access and/or can set values on your newly
    /// created instances for the database fields defined as insertable. Look in 
    /// <see cref="ObjectContext.QualifierRepository"/>
    /// and <see cref="ObjectContext.AddPropertyDefault"/> for documentation.</para>
    /// To get an <see cref="MessageTransmission"/> from its <see cref="ObjectContext"/> use 
    /// <see cref="EntityObject.Context"/>. For example:
    ///      <code>
    /// MessageTransmission aMessageTransmission = ServiceContext.MessageTransmissionFactory.CreateNewObject();
    /// ObjectContext context = aMessageTransmission.Context;
    /// MessageTransmissionFactory aFactory = context.MessageTransmissionFactory;
    ///      </code>
    /// </remarks>
    /// <seealso cref="MessageTransmissionRelation"/>

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageTransmissionFactory : ObjectFactoryView<MessageTransmission>
	{
		/// <summary>
		/// Each factory is bound to one ObjectContext, and every object it returns belongs to that
		/// context.
		/// </summary>
		public MessageTransmissionFactory(ObjectContext context): base(context)
		{
		}

		/// <summary>
		///     Re-reads values from the database and returns a new <see cref="MessageTransmission"/> instance.
        /// </summary>
		/// <param name="arg0"> Primary key value </param>
        /// <returns>An <see cref="MessageTransmission"/> instance.</returns>
		/// <seealso cref="MessageTransmission"/>
		public MessageTransmission ReplaceObject( System.Guid arg0)
		{
			// The key is wrapped in an array because the base class takes composite keys; this
			// table has a single Guid key.
			return ReloadObject(new object[]{ arg0 });
		}

		/// <summary>
		///     Find an <see cref="MessageTransmission"/> instance by its primary key.
        /// </summary>
		/// <param name="arg0"> Primary key value </param>
		/// <returns>The object found. Otherwise returns null.</returns>
		/// <seealso cref="MessageTransmission"/>
		public MessageTransmission FindObject( System.Guid arg0)
		{
			// Returns null when no row has this key, rather than throwing.
			return base.FindObject(new object[]{ arg0 });
		}

		/// <summary>
		///     Find a list of <see cref="MessageTransmission"/> instances.
        /// </summary>
		/// <example>
		///	This example fetches a list of <see cref="MessageTransmission"/> instances with a parameterized qualifier:
        /// <code>IEntityObjectList&lt;MessageTransmission&gt; objectList = MessageTransmission.MessageTransmissionFactory.Find(Qualifier.Format("Age > {0}", myAge));</code>
		/// </example>
		/// <param name="q">
		/// 	Qualifier object of type <see cref="Qualifier"/>.
		/// </param>
		/// <returns>
		///	A list of objects of type <see cref="MessageTransmission"/>.
        /// </returns>
		/// <seealso cref="Qualifiers"/>
        /// <seealso cref="Qualifier"/>
		public IEntityObjectList<MessageTransmission> Find(Qualifier q)
		{
			return (IEntityObjectList<MessageTransmission>)base.Find(q);
		}

        /// <summary>
        ///     Find a list of <see cref="MessageTransmission"/> instances.
        /// </summary>
        /// <example>
        ///     This example fetches a list of <see cref="MessageTransmission"/> instances with a parameterized qualifier:
        /// <code>IEntityObjectList&lt;MessageTransmission&gt; myList = Current.MessageTransmissionFactory.Find("Age > {0}", myAge);</code>
        /// </example>
		/// <param name="qualifierFormat">
		///      A format string used to create a instances of <see cref="Qualifier"/> with the property <see cref="Qualifier.Format"/>.
		/// </param>
		/// <param name="parameters">
		/// 	Parameters to replace in qualifierFormat.
		/// </param>
		/// <returns>
		///	A list of objects of type <see cref="MessageTransmission"/>.
        /// </returns>
		/// <seealso cref="Neo.Core.Qualifier.Format"/>
		/// <seealso cref="Qualifier"/>
		/// <seealso cref="Qualifiers"/>
		public IEntityObjectList<MessageTransmission> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound through Qualifier.Format instead of being joined into the
			// string, so string arguments still need the quoting the format expects.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MessageTransmission>)Find(q);
		}

		/// <summary>
		///     Fetch a list of objects using a stored procedure.
		/// </summary>
		/// <returns>
		///	A list of objects of type <see cref="MessageTransmission"/>.
        /// </returns>
		/// <param name="sSPName"> Stored procedure name. </param>
		/// <param name="args"> Stored procedure arguments. </param>
		public IEntityObjectList<MessageTransmission> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure must return the columns of this table so that its rows can map
            // to MessageTransmission.
            return (IEntityObjectList<MessageTransmission>)FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		///     Find all <see cref="MessageTransmission"/> instances.
		/// </summary>
        /// <example>
        /// 	This example fetches all the <see cref="MessageTransmission"/> objects:
        /// <code>IEntityObjectList&lt;MessageTransmission&gt; objList = Current.MessageTransmissionFactory.FindAllObjects();</code>
        /// </example>
		/// <returns>
		///	A list of all objects of type <see cref="MessageTransmission"/>.
        /// </returns>
		/// <seealso cref="Qualifiers"/>
		/// <seealso cref="Qualifier"/>
		public IEntityObjectList<MessageTransmission> FindAllObjects()
        {
            // Loads every row with no filter beyond any permission qualifiers set on the context.
            return (IEntityObjectList<MessageTransmission>)base.FindAllObjects();
        }

        /// <summary>
        ///     Reload a list of objects using a stored procedure.
        /// </summary>
        /// <returns>
        ///     A list of MessageTransmission instances.
        /// </returns>
        /// <param name="sSPName"> Stored procedure name. </param>
        /// <param name="args"> Stored procedure arguments. </param>
        public Neo.Core.IEntityObjectList<MessageTransmission> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Delegates to the context, which reloads the rows from the procedure in place of the
            // copies already in memory.
            return (IEntityObjectList<MessageTransmission>)Context.ReplaceEntityList(sSPName, args);
        }

	}

}
