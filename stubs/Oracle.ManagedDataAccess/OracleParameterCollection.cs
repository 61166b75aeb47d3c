// Stand-in for Oracle's managed driver Oracle.ManagedDataAccess (named in the README); it is not
// Oracle's code. On a real host the real driver replaces this assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>The parameters of an OracleCommand, kept in a list; names match ignoring case.</summary>
    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> _items = new List<OracleParameter>();

        public override int Count => _items.Count;

        public override object SyncRoot => ((ICollection)_items).SyncRoot;

        public OracleParameter Add(OracleParameter parameter)
        {
            _items.Add(Cast(parameter));
            return parameter;
        }

        public override int Add(object value)
        {
            _items.Add(Cast(value));
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override void Clear() => _items.Clear();

        public override bool Contains(object value) => IndexOf(value) >= 0;

        public override bool Contains(string value) => IndexOf(value) >= 0;

        public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);

        public override IEnumerator GetEnumerator() => _items.GetEnumerator();

        public override int IndexOf(object value) => _items.IndexOf(value as OracleParameter);

        public override int IndexOf(string parameterName) =>
            _items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));

        public override void Insert(int index, object value) => _items.Insert(index, Cast(value));

        public override void Remove(object value) => _items.Remove(value as OracleParameter);

        public override void RemoveAt(int index) => _items.RemoveAt(index);

        public override void RemoveAt(string parameterName) => _items.RemoveAt(IndexOfExisting(parameterName));

        protected override DbParameter GetParameter(int index) => _items[index];

        protected override DbParameter GetParameter(string parameterName) => _items[IndexOfExisting(parameterName)];

        protected override void SetParameter(int index, DbParameter value) => _items[index] = Cast(value);

        protected override void SetParameter(string parameterName, DbParameter value) =>
            _items[IndexOfExisting(parameterName)] = Cast(value);

        private int IndexOfExisting(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
            {
                throw new IndexOutOfRangeException("No parameter named '" + parameterName + "' in the collection.");
            }

            return index;
        }

        private static OracleParameter Cast(object value)
        {
            var parameter = value as OracleParameter;
            if (parameter == null)
            {
                throw new ArgumentException("Only non-null OracleParameter objects can be added.", nameof(value));
            }

            return parameter;
        }
    }
}
