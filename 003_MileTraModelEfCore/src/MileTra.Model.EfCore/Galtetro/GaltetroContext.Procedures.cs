using System;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace MileTra.Model.EfCore.Galtetro
{
    /// <summary>
    /// Represents an output parameter.
    /// </summary>
    /// <typeparam name="TValue">Value type.</typeparam>
    public class OutputParameter<TValue>
    {
        bool _valueSet;
        public TValue _value;

        /// <summary>
        /// Value of the output parameter.
        ///
        /// Throws an <see cref="InvalidOperationException"/> if the command has not been executed.
        /// </summary>
        public TValue Value
        {
            get
            {
                // Value throws until SetValue runs, so an unset output is never read as default.
                if (!_valueSet)
                {
                    throw new InvalidOperationException("Value not set.");
                }

                return _value;
            }
        }

        internal void SetValue(object value)
        {
            _valueSet = true;
            // Null and DBNull both become default(TValue); anything else is cast directly and
            // throws InvalidCastException on a type mismatch.
            _value = value != null && !Convert.IsDBNull(value) ? (TValue)value : default;
        }
    }

    public class InsertLogResult
    {
    }

    public static class GaltetroContextProceduresExtensions
    {
        /// <summary>
        /// Data access methods for calling stored procedures and functions on <see cref="GaltetroContext" />.
        /// </summary>
        public static GaltetroContextProcedures GetProcedures(this GaltetroContext context) => new GaltetroContextProcedures(context);
    }
}
