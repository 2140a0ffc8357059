using System.Runtime.InteropServices;

namespace SystemBom.Parser
{
    /// <summary>
    /// Một attribute (ngoài các attribute định nghĩa sẵn) của item từ file LP
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("72E77F31-AA5C-4465-B56F-023ADED422EE")]
    public interface IProperty
    {
        /// <summary>
        /// Tên của attribute
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Giá trị của attribute
        /// </summary>
        string Value { get; set; }
    }
}
