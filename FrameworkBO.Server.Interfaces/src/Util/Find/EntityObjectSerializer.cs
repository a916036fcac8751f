using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Carries entity objects between the client and a server task; the receiver imports them
    /// into its own object context.
    /// </summary>
    [Serializable]
    public class EntityObjectSerializer
    {
        private readonly List<IEntityObject> entityObjects = new List<IEntityObject>();

        public EntityObjectSerializer(IEntityObject entityObject)
        {
            entityObjects.Add(entityObject);
        }

        public EntityObjectSerializer(IList entityObjects)
        {
            if (entityObjects == null) return;
            foreach (IEntityObject eo in entityObjects)
                this.entityObjects.Add(eo);
        }

        public List<IEntityObject> GetEntityObjects(ObjectContext context)
        {
            List<IEntityObject> list = new List<IEntityObject>();
            foreach (IEntityObject eo in entityObjects)
                list.Add(eo.Context == context ? eo : context.ImportObject(eo));
            return list;
        }
    }
}
