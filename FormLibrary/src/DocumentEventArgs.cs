/*
 * Carries the details of a document change for event handlers: the object affected, the kind of
 * change, and the position at which it happened.
 */
namespace FormLibrary
{
    using System;

    public class DocumentEventArgs<T> : EventArgs
    {
        private int _ChangeIndex;
        private DocumentChange _ChangeType;
        private T _ChangedObject;

        public DocumentEventArgs(T obj, DocumentChange change, int index)
        {
            this._ChangedObject = obj;
            this._ChangeType = change;
            this._ChangeIndex = index;
        }

        /// <summary>
        /// Uses -1 as the index when the change has no position.
        /// </summary>
        public DocumentEventArgs(T obj, DocumentChange change) : this(obj, change, -1)
        {
        }

        public int ChangeIndex
        {
            get
            {
                return this._ChangeIndex;
            }
        }

        public DocumentChange ChangeType
        {
            get
            {
                return this._ChangeType;
            }
        }

        public T ChangedObject
        {
            get
            {
                return this._ChangedObject;
            }
        }
    }
}
