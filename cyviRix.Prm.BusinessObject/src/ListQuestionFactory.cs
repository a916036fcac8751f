using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
		/// <summary>
		/// Each member hides the base version with "new" so callers get ListQuestion types; a call
		/// made through a base-typed reference skips these wrappers.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class ListQuestionFactory : ObjectFactoryTable<ListQuestion>
		{
			public ListQuestionFactory(ObjectContext context) : base(context) {}


			// This method is used to create a new instance of "ListQuestion"
			public new ListQuestion CreateObject(System.Guid pkvalue)
			{
				return base.CreateObject(pkvalue);
			}

			
			// This method is used to replace the instance of entity in context.
			public new ListQuestion ReplaceObject(System.Guid arg0)
			{
				// Despite the Replace name, this reloads the entity for the given key from the
				// store into the context.
				return base.ReloadObject(arg0);
			}

			// Use this method to find specific object in context using its primary key.
			public new ListQuestion FindObject(System.Guid arg0)
			{
				return base.FindObject(arg0);
			}


			//This is a wrapper method to signify qualifier and then just call Find method
			public new IEntityObjectList<ListQuestion> Find(Qualifier q)
			{
				return base.Find(q);
			}

			//This is a wrapper method to signify qualifier format and its parameters and then just call Find method
			public new IEntityObjectList<ListQuestion> Find(string qualifierFormat, params object[] parameters)
			{
				// The qualifier is built from the format string and parameters here, so both
				// overloads reach the same base Find.
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return base.Find(q);
			}


			//This is a wrapper method to signify a stored procedure and its parameters and then just call FindStoredProcedure method
			public new IEntityObjectList<ListQuestion> FetchEntityList(string sSPName, params object[] args)
			{
				// The cast requires the stored procedure to yield ListQuestion rows; any other
				// list type throws InvalidCastException.
				return (IEntityObjectList<ListQuestion>)FindStoredProcedure(sSPName, args);
			}

			//This is a wrapper method to find all objects.
			public new IEntityObjectList<ListQuestion> FindAllObjects()
			{
				return (IEntityObjectList<ListQuestion>)base.FindAllObjects();
			}




			//This is a wrapper method to signify a stored procedure and its parameters and then just call 
			//the context's ReplaceEntityList method
			public new IEntityObjectList<ListQuestion> ReplaceEntityList(string sSPName, params object[] args)
			{
				// This goes straight to the context rather than the base factory, so the stored
				// procedure's rows replace what the context already holds.
				return (IEntityObjectList<ListQuestion>)Context.ReplaceEntityList(sSPName, args);
			}

			//This is wrapper to signify limit and qualifier and then just call FindWithLimit method
			public new IEntityObjectList<ListQuestion> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
			{
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return (IEntityObjectList<ListQuestion>)base.FindWithLimit(limit, q);
			}
			
		}// End of ListQuestionFactory
}// End of namespace
