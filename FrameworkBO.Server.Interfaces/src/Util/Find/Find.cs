using System.Collections.Generic;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Server task behind the find controls: runs the find's fetch specification on the server
    /// database and sends the objects back.
    /// </summary>
    public class Find
    {
        public EntityObjectSerializer GetListRemote(IDBContext dbContext, FetchSpecification fs, System.Guid addInUid, object[] controlContextObjects)
        {
            using (ObjectContext context = dbContext.GetObjectContext(typeof(Find).Name, true))
            {
                return new EntityObjectSerializer(context.GetObjects(fs));
            }
        }

        /// <summary>The client's list with the objects of the fetch it does not hold yet.</summary>
        public EntityObjectSerializer AddListRemote(IDBContext dbContext, FetchSpecification fs, System.Guid addInUid, EntityObjectSerializer current, object[] controlContextObjects)
        {
            using (ObjectContext context = dbContext.GetObjectContext(typeof(Find).Name, true))
            {
                List<IEntityObject> list = current.GetEntityObjects(context);
                foreach (IEntityObject eo in context.GetObjects(fs))
                    if (!list.Contains(eo)) list.Add(eo);
                return new EntityObjectSerializer(list);
            }
        }
    }
}
