/*
 * Collects the chunks of a sequenced message under string keys and merges them into one object.
 * Reassemble walks the chunks in key order, copies each chunk's header fields onto the result and
 * appends its items. The keys sort as strings, so "10" comes before "2" unless the keys are
 * padded.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    public class SequencedObjectTracker<T>
    {
        readonly SortedDictionary<string, TrackedSequencedObject> trackedObjects;

        public SequencedObjectTracker()
        {
            trackedObjects = new SortedDictionary<string, TrackedSequencedObject>();
        }

        public void AddTrackedObject(string key, TrackedSequencedObject trackedObject)
        {
            // A second chunk under the same key replaces the earlier one, so a resent chunk is
            // never counted twice.
            if (trackedObjects.TryGetValue(key, out TrackedSequencedObject existingTracker))
            {
                trackedObjects[key] = trackedObject;
            }
            else
            {
                trackedObjects.Add(key, trackedObject);
            }
        }

        public void Clear()
        {
            trackedObjects.Clear();
        }

        public TrackedSequencedObject Reassemble()
        {
            var reassembledTrackedObject = new TrackedSequencedObject();

            // With no chunks, the result is a new object: its Items list is empty and its header
            // fields keep their defaults.
            if (trackedObjects.Count == 0)
            {
                return reassembledTrackedObject;
            }

            foreach (var tracker in trackedObjects)
            {
                var trackedObject = tracker.Value;
                // Null entries are skipped, so they add no items and do not overwrite the header.
                if (trackedObject != null)
                {
                    Append(trackedObject, reassembledTrackedObject);
                }
            }

            return reassembledTrackedObject;
        }

        /// <summary>
        /// The header fields are overwritten by each chunk, so the result carries the last chunk's
        /// EventName, UniqueId, Sequence and MoreToCome. For example, chunks "1" with 2 items and
        /// "2" with 3 items give 5 items and chunk "2"'s Sequence.
        /// </summary>
        void Append(TrackedSequencedObject trackedObject, TrackedSequencedObject reassembledTrackedObject)
        {
            reassembledTrackedObject.EventName = trackedObject.EventName;
            reassembledTrackedObject.UniqueId = trackedObject.UniqueId;
            reassembledTrackedObject.Sequence = trackedObject.Sequence;
            reassembledTrackedObject.MoreToCome = trackedObject.MoreToCome;
            if (!trackedObject.Items.Any())
            {
                return;
            }
            reassembledTrackedObject.Items.AddRange(trackedObject.Items);
        }

        public class TrackedSequencedObject
        {
            public TrackedSequencedObject()
            {
                // Items starts as an empty list so chunks without items can still be appended.
                Items = new List<T>();
            }
            public string EventName { get; set; }
            public long UniqueId { get; set; }
            public int Sequence { get; set; }
            public bool MoreToCome { get; set; }
            public List<T> Items { get; set; }
        }
    }
}
