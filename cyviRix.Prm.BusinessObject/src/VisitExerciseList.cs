/*
 * Typed list of VisitExercise entities on the Neo entity list, with a copy constructor and a
 * same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitExerciseList : Neo.Framework.EntityObjectList<VisitExercise> 
    {
        public VisitExerciseList()
        {
        }

        public VisitExerciseList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The base Find fills a new list from the qualifier format and arguments, and that list is
        /// returned.
        /// </summary>
        public VisitExerciseList Find(string qualifierFormat, params object[] parameters)
        {
            VisitExerciseList list = new VisitExerciseList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
