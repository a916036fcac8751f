/*
 * Holds Exception objects in first-in, first-out order, and fills in each one's missing position
 * fields as it is added. It does this by walking up from the given control structure through its
 * parents.
 */
using System;
using System.Collections;

namespace ASCX12N837
{
	public class ExceptionQueue
	{
		protected Queue Exceptions;

		public int Count {
			get {
				return Exceptions.Count;
			}
		}

		public ExceptionQueue() {
			Exceptions = new Queue();
		}

		public Exception Peek() {
			return (Exception)Exceptions.Peek();
		}

		public Exception Dequeue() {
			return (Exception)Exceptions.Dequeue();
		}

		public Exception Enqueue(Exception newException, IControlStructure source) {
			Exceptions.Enqueue(newException);

			IControlStructure currentCS = source;

			// Each step up fills at most one field, taken from the nearest HierarchicalLevel, loop
			// or DataElementContainer not yet used. The walk never sets dataElement, so while
			// dataElement is null it runs until getParentControlStructure returns null.
			while((newException.hierarchicalLevel == null ||
				   newException.loop == null ||
				   newException.dataSegment == null ||
				   newException.dataElement == null) && currentCS != null) {

				if(newException.hierarchicalLevel == null && currentCS is HierarchicalLevel)
					newException.hierarchicalLevel = currentCS.getControlStructureInfo().Identifier + "*" + currentCS.getControlStructureInfo().SecondaryIdentifier;
				else if(newException.loop == null && currentCS is loop) {
					newException.loop = currentCS.getControlStructureInfo().Identifier;
					newException.loopDescription = currentCS.getControlStructureInfo().Description;
				}
				else if(newException.dataSegment == null && currentCS is DataElementContainer)
					newException.dataSegment = currentCS.getControlStructureInfo().Identifier;

				currentCS = currentCS.getParentControlStructure();
			}
			return newException;
		}

		public IEnumerator GetEnumerator() {
			return Exceptions.GetEnumerator();
		}
	}
}
