namespace Peltevel
{
    /// <summary>
    /// One LookUpEdit row: Name is shown, Value is stored. The editors bind "Name" and "Value".
    /// </summary>
    public class LookUpEditItemInfo
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }

    public class LookUpEditItemInfo<T>
    {
        public string Name { get; set; }
        public T Value { get; set; }
    }
}
