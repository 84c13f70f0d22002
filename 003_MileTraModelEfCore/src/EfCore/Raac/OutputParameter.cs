/*
 * Holds one output value that must be given through SetValue before Value is read.
 */
using System;

namespace MileTra.Model.EfCore.EfCore.Raac
{
  public class OutputParameter<TValue>
  {
    private bool _valueSet;

    internal void SetValue(object value)
    {
      _valueSet = true;
      // Null and DBNull become default; for OutputParameter<int>, SetValue(DBNull.Value) gives
      // Value 0, and a boxed long throws InvalidCastException.
      _value = value != null && !Convert.IsDBNull(value) ? (TValue) value : default;
    }

    public TValue _value;

    /// <summary>
    /// Throws InvalidOperationException until SetValue has run.
    /// </summary>
    public TValue Value => _valueSet ? _value : throw new InvalidOperationException("Value not set.");
  }
}
