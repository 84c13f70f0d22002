namespace SEAS.Interfaces.Model
{
    /// <summary>
    /// A value as the DTOs carry it. A null or empty instance converts to default(T).
    /// </summary>
    public class SEASType<T>
    {
        public SEASType() { }

        public SEASType(T value) { Value = value; }

        public T Value { get; set; }

        public static explicit operator T(SEASType<T> x)
        {
            return x == null ? default(T) : x.Value;
        }
    }
}
