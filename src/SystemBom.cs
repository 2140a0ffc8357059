/*
 * Parses an XML bill-of-materials file into BomItem objects: each child element under each ROWS
 * element becomes one item, and each of its attributes either sets a mapped property or is kept as
 * an extra property. The attribute-to-property map is built once by reflection over the Mapping
 * attributes on BomItem and is shared by all instances. Load must run before GetItems, which
 * returns a snapshot array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Runtime.InteropServices;
using System.Linq;

namespace SystemBom.Parser
{
    /// <summary>
    /// Class load file LP.
    /// </summary>
    [ComVisible(true)]
    public class SystemBom : ISystemBom
    {
        private readonly List<IBomItem> bomItems = new List<IBomItem>();

        /// <summary>
        /// Hàm nạp file lp. Không tìm thấy file, sai định dạng file thì exception 
        /// </summary>
        /// <param name="path">Đường dẫn lp file</param>
        public void Load(string path)
        {
            if (!File.Exists(path))
                throw new Exception(string.Format("File {0} not exit", path));

            var doc = new XmlDocument();
            doc.Load(path);
            // The list is cleared only after the XML has loaded, so a failed load keeps the items
            // of the previous file.
            bomItems.Clear();

            foreach (XmlNode node in doc.GetElementsByTagName("ROWS"))
            {
                foreach (XmlNode row in node.ChildNodes)
                {
                    // Text, comment and other non-element children have null Attributes and are
                    // skipped.
                    if (row.Attributes != null)
                    {
                        var item = new BomItem();
                        foreach (XmlAttribute attribute in row.Attributes)
                        {
                            // Matching is case-insensitive, so an attribute named _id_ fills Id,
                            // while an unmapped name such as Manufacturer goes to the extra list.
                            if (!SetValueByName(attribute.Name, attribute.Value, item))
                                item.AddProperty(attribute.Name, attribute.Value);
                        }
                        bomItems.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Hàm lấy danh sách các item trong LP file
        /// </summary>
        /// <returns></returns>
        public IBomItem[] GetItems()
        {
            return bomItems.ToArray();
        }

        static readonly Dictionary<string, PropertyInfo> bomItemMappingPropertiesCache = CacheProperties();
        private static Dictionary<string, PropertyInfo> CacheProperties()
        {
            var propertyCache = new Dictionary<string, PropertyInfo>(StringComparer.CurrentCultureIgnoreCase);
            foreach (var p in typeof(BomItem).GetProperties())
            {
                foreach (var att in p.GetCustomAttributes(true))
                {
                    var mapping = att as Mapping;
                    if (mapping != null)
                        propertyCache[mapping.Name] = p;
                }
            }
            return propertyCache;
        }
        private bool SetValueByName(string attrName, string attrValue, IBomItem item)
        {
            // Returns false for unmapped names so that Load stores them as extra properties.
            if (bomItemMappingPropertiesCache.TryGetValue(attrName, out PropertyInfo pro))
            {
                pro.SetValue(item, attrValue, null);
                return true;
            }
            return false;
        }
    }
}
