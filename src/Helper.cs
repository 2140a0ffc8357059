/*
 * Loads a bill-of-materials file through SystemBom and returns the items whose VaultGuid, ItemGuid
 * or ItemRevisionGuid is null, empty or whitespace.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SystemBom.Parser
{
    public enum SourceType
    {
        Vault = 0,
        Library = 1
    }
    public static class Helper
    {
        /// <summary>
        /// Danh sách các item lỗi
        /// </summary>
        /// <param name="fileName">Đường dẫn file</param>
        /// <returns></returns>
        public static List<IBomItem> LoadBomFile(string fileName)
        {
            var lstError = new List<IBomItem>();
            if (!File.Exists(fileName))
                return lstError;

            try
            {
                var sysBom = new SystemBom();
                sysBom.Load(fileName);
                var items = sysBom.GetItems();
                if (items != null && items.Length > 0)
                {
                    // An item is included when at least one of the three GUIDs is blank; for
                    // example, a row with only RevisionGUID empty is listed.
                    lstError.AddRange(items.Where(i => string.IsNullOrWhiteSpace(i.VaultGuid) || string.IsNullOrWhiteSpace(i.ItemGuid)
                                                   || string.IsNullOrWhiteSpace(i.ItemRevisionGuid)));
                }
            }
            catch (System.Exception)
            {
                // Any exception while loading yields null, whereas a missing file yields an empty
                // list.
                return null;
            }
            return lstError;
        }
    }
}
