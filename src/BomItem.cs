using System.Collections.Generic;
using System.Linq;

namespace SystemBom.Parser
{
    public class BomItem : IBomItem
    {
        /// <summary>
        /// Holds only the attributes that matched no mapped property, in the order they were read.
        /// </summary>
        private readonly List<IProperty> properties = new List<IProperty>();

        [Mapping("_ID_")]
        public string Id { get; set; }

        [Mapping("_PARENTID_")]
        public string ParentId { get; set; }

        [Mapping("UniqueIdName")]
        public string UniqueIdName { get; set; }

        [Mapping("Designator")]
        public string Designator { get; set; }

        [Mapping("Comment")]
        public string Comment { get; set; }

        [Mapping("Description")]
        public string Description { get; set; }

        [Mapping("VaultGuid")]
        public string VaultGuid { get; set; }

        [Mapping("ItemGuid")]
        public string ItemGuid { get; set; }

        [Mapping("DesignItemId")]
        public string DesignItemId { get; set; }

        /// <summary>
        /// The XML name differs from the property name; lookups go by this attribute text, not by
        /// ItemRevisionGuid.
        /// </summary>
        [Mapping("RevisionGUID")]
        public string ItemRevisionGuid { get; set; }

        [Mapping("SourceLibraryName")]
        public string LibraryName { get; set; }

        [Mapping("LibRef")]
        public string LibRef { get; set; }

        [Mapping("Quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// Lấy danh sách các attribute (ngoài các attribute định nghĩa sẵn) của hệ thống
        /// </summary>
        /// <returns></returns>
        public IProperty[] GetProperties()
        {
            return properties.ToArray();
        }

        /// <summary>
        /// Lấy giá trị Attribute theo tên
        /// </summary>
        /// <param name="name">Tên Attribute cần lấy giá trị</param>
        /// <returns></returns>
        public string GetPropertyByName(string name)
        {
            // The first extra property whose name matches wins, so a duplicated attribute name
            // returns its earliest value.
            IProperty property = properties.FirstOrDefault(prop => prop.Name.Equals(name, System.StringComparison.CurrentCultureIgnoreCase));
            if (property != null)
                return property.Value;

            // A missing name returns an empty string rather than null, so callers cannot tell
            // absent from empty.
            return string.Empty;
        }

        /// <summary>
        /// Thêm giá trị Attribute
        /// </summary>
        /// <param name="name">Tên Attribute</param>
        /// <param name="value">Giá trị</param>
        public void AddProperty(string name, string value)
        {
            // Appends without checking for an existing name, so duplicates are kept side by side.
            properties.Add(new Property { Name = name, Value = value });
        }
    }
}
