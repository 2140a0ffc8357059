using System.Runtime.InteropServices;

namespace SystemBom.Parser
{
    /// <summary>
    /// Exposed to COM with a fixed interface identifier; reordering or inserting members changes
    /// the vtable seen by existing clients.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("452C55CE-BEC5-481A-8500-6BED3C07C7F9")]
    public interface IBomItem
    {
        /// <summary>
        /// ID của item trong hệ thống
        /// </summary>
        string Id { get; set; }

        /// <summary>
        /// Parent ID của Item trong hệ thống
        /// </summary>
        string ParentId { get; set; }

        /// <summary>
        /// Has no description; filled from the UniqueIdName attribute of each row.
        /// </summary>
        string UniqueIdName { get; set; }

        /// <summary>
        /// Tên item trên giao diện của khí CAD viết bất cứ trong khi drawing
        /// </summary>
        string Designator { get; set; }

        /// <summary>
        /// Thông tin phụ thêm về thiết bị
        /// </summary>
        string Comment { get; set; }

        /// <summary>
        /// Độ mô tả thiết bị
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Mã Vault GUID
        /// </summary>
        string VaultGuid { get; set; }

        /// <summary>
        /// Mã Item GUID
        /// </summary>
        string ItemGuid { get; set; }

        /// <summary>
        /// Mã Item ID trong vault
        /// </summary>
        string DesignItemId { get; set; }

        /// <summary>
        /// Mã item revision GUID
        /// </summary>
        string ItemRevisionGuid { get; set; }

        /// <summary>
        /// Tên thư viện chứa item
        /// </summary>
        string LibraryName { get; set; }

        /// <summary>
        /// Tên lib ref trong thư viện
        /// </summary>
        string LibRef { get; set; }

        /// <summary>
        /// Số lượng item có thể là số hoặc công thức như "3*2"
        /// </summary>
        string Quantity { get; set; }

        /// <summary>
        /// Lấy về danh sách thông tin thêm của Item.
        /// </summary>
        /// <returns>Trả về danh sách Property</returns>
        IProperty[] GetProperties();

        /// <summary>
        /// Lấy về thông tin thêm của Item theo tên Property.
        /// </summary>
        /// <param name="name">Tên thông tin cần hiển thị</param>
        /// <returns>Trả về dạng chuỗi</returns>
        string GetPropertyByName(string name);

        /// <summary>
        /// Thêm thông tin thêm cho Item
        /// </summary>
        /// <param name="name">Tên thông tin</param>
        /// <param name="value">Giá trị thông tin</param>
        void AddProperty(string name, string value);
    }
}
