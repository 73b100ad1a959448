// Stand-in for the ADODB interop assembly: a read-only, forward-only record set held in memory,
// with only the members the program reads (Fields[name].Value, EOF, MoveNext, RecordCount).
using System;
using System.Collections.Generic;

namespace ADODB
{
    public class Field
    {
        internal Field(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public class Fields
    {
        private readonly Recordset _set;

        internal Fields(Recordset set)
        {
            _set = set;
        }

        /// <summary>
        /// A column that the query did not select throws, as ADO does.
        /// </summary>
        public Field this[object Index]
        {
            get
            {
                int column = _set.Columns.FindIndex(c => string.Equals(c, (string)Index, StringComparison.OrdinalIgnoreCase));
                if (column < 0)
                    throw new IndexOutOfRangeException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
                if (_set.EOF)
                    throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
                return new Field(_set.Rows[_set.Position][column]);
            }
        }
    }

    public class Recordset
    {
        internal readonly List<string> Columns;
        internal readonly List<object[]> Rows;
        internal int Position;

        /// <summary>
        /// Each row holds one value per column; a missing value is DBNull.
        /// </summary>
        public Recordset(IEnumerable<string> columns, IEnumerable<object[]> rows)
        {
            Columns = new List<string>(columns);
            Rows = new List<object[]>(rows);
            Fields = new Fields(this);
        }

        public Fields Fields { get; private set; }

        public bool EOF
        {
            get { return Position >= Rows.Count; }
        }

        public int RecordCount
        {
            get { return Rows.Count; }
        }

        public void MoveNext()
        {
            if (EOF)
                throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            Position++;
        }
    }
}
