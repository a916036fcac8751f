using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	#region MessageNoteFactory
	/// <summary>
	///	This class contains methods that are used to fetch objects of type MessageNote.
	///	</summary>
	/// <remarks>
	///	Note that you should not directly construct this object. To obtain a reference to this object, you should use
	///	the ObjectFactory property of any MessageNote object.  Since objects of type MessageNoteFactory are heavyweight, 
	///	you should obtain a factory once and then re-use it multiple times over the course of a user's task.
	///	</remarks>
    [ExcludeFromCodeCoverage()]
    public class MessageNoteFactory : ObjectFactoryTable<MessageNote>
    {
        public MessageNoteFactory(ObjectContext context) : base( context )
        {
        }

        #region Fetch

		/// <summary>
		///	This method is a convenience method for fetching a individual object from the database.
		///	</summary>
		/// <param name="pkvalue">The MessageNoteUid value of the desired object.</param>
        public MessageNote CreateObject(System.Guid pkvalue)
        {
            // The key array holds only MessageNoteUid, which matches a single-column primary key.
            return (MessageNote) CreateObject(new object[] { pkvalue });
        }

        public MessageNote ReplaceObject(System.Guid arg0)
        {
            // Reloads the object, replacing any cached copy in the context.
            return (MessageNote) ReloadObject(new object[] { arg0 });
        }

        public MessageNote FindObject(System.Guid arg0)
        {
            // Returns null when no matching object is found, instead of throwing on a failed cast.
            return FindObject(new Object[] { arg0 }) as MessageNote;
        }
		#endregion

		#region Find

        public IEntityObjectList<MessageNote> Find(Qualifier q)
        {
            return base.Find(q) as IEntityObjectList<MessageNote>;
        }

        public IEntityObjectList<MessageNote> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built from the format string and its parameters.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q) as IEntityObjectList<MessageNote>;
        }

		public IEntityObjectList<MessageNote> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<MessageNote>;
		}

		public IEntityObjectList<MessageNote> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<MessageNote>;
		}

		public IEntityObjectList<MessageNote> ReplaceEntityList(string sSPName, params object[] args)
		{
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<MessageNote>;
		}

		/// <summary>
		/// At most limit objects are returned.
		/// </summary>
		public IEntityObjectList<MessageNote> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.FindWithLimit(limit, q) as IEntityObjectList<MessageNote>;
        }

		#endregion
	}
	#endregion
}
