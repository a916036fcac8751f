// Stands in for the Neo ORM: the typed fetch of the ObjectContext (a FetchSpecification<T> gives a list of T).
namespace Neo.Core
{
    public partial class ObjectContext
    {
        public IEntityObjectList<T> GetObjects<T>(FetchSpecification<T> fetchSpec) => GetObjects<T>((IFetchSpecification)fetchSpec);
    }
}
