using System.Runtime.InteropServices;

namespace SystemBom.Parser
{
    /// <summary>
    /// Interface load file LP.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("35D09D82-4BAB-41BD-AB9F-626F37824A53")]
    public interface ISystemBom
    {
        /// <summary>
        /// Hàm nạp file lp. Không tìm thấy file, sai định dạng file thì exception
        /// </summary>
        /// <param name="path">Đường dẫn lp file</param>
        void Load(string path);

        /// <summary>
        /// Hàm lấy danh sách các item trong LP file
        /// </summary>
        /// <returns>Trả về danh sách Item</returns>
        IBomItem[] GetItems();
    }
}
