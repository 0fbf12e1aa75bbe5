// Stands in for CAB's State: a work item's named values, saved and loaded under the work item's
// ID through the IStatePersistenceService.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI
{
    [Serializable]
    public class State
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        internal State(string id)
        {
            ID = id;
        }

        public string ID { get; internal set; }

        /// <summary>
        /// The value stored under the key, or null.
        /// </summary>
        public object this[string key]
        {
            get
            {
                object value;
                _values.TryGetValue(key, out value);
                return value;
            }
            set { _values[key] = value; }
        }

        internal void CopyFrom(State saved)
        {
            _values.Clear();
            foreach (KeyValuePair<string, object> pair in saved._values)
                _values.Add(pair.Key, pair.Value);
        }
    }
}
