namespace SystemBom.Parser
{
    /// <summary>
    /// Lưu trữ các attribute của đối tượng từ file LP
    /// </summary>
    public class Property : IProperty
    {
        /// <summary>
        /// Tên của attribute
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Giá trị của attribute
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Overwrites both fields rather than adding to a list, despite the method name.
        /// </summary>
        public void Add(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
