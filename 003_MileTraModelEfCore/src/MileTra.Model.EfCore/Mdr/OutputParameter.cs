/*
 * Wraps a value that must be set through SetValue before Value is read; reading it earlier throws
 * InvalidOperationException.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OutputParameter<TValue>
    {
        private bool _valueSet;
        public TValue _value;


        public TValue Value
        {
            get
            {
                if (!_valueSet)
                {
                    throw new InvalidOperationException("Value not set.");
                }

                return _value!;
            }
        }


        internal void SetValue(object value)
        {
            _valueSet = true;
            // A null or DBNull input yields default, for example 0 for int; any other value is
            // cast directly.
            _value = value == null || Convert.IsDBNull(value) ? default : (TValue)value;
        }
    }
}
