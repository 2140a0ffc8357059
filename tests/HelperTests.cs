/*
 * Tests Helper.LoadBomFile, which is expected to return the rows whose VaultGuid, ItemGuid or
 * RevisionGUID is missing, empty or whitespace, an empty list for a missing file, and null for
 * malformed XML.
 */
using System.Linq;
using Xunit;

namespace SystemBom.Parser.Tests
{
    public class HelperTests : LpFileTest
    {
        [Fact]
        public void LoadBomFileListsTheItemsLackingAGuid()
        {
            var path = Write("<LP><ROWS>"
                + "<ROW Designator=\"OK\" VaultGuid=\"V\" ItemGuid=\"I\" RevisionGUID=\"R\"/>"
                + "<ROW Designator=\"NoVault\" ItemGuid=\"I\" RevisionGUID=\"R\"/>"
                + "<ROW Designator=\"EmptyItem\" VaultGuid=\"V\" ItemGuid=\"\" RevisionGUID=\"R\"/>"
                + "<ROW Designator=\"BlankRevision\" VaultGuid=\"V\" ItemGuid=\"I\" RevisionGUID=\" \"/>"
                + "</ROWS></LP>");

            Assert.Equal(new[] { "NoVault", "EmptyItem", "BlankRevision" }, Helper.LoadBomFile(path).Select(i => i.Designator));
        }

        [Fact]
        public void LoadBomFileGivesAnEmptyListForAMissingFileAndNullForAMalformedOne()
        {
            Assert.Empty(Helper.LoadBomFile(MissingPath));
            // The ROWS element is never closed, so this file is not well-formed XML.
            Assert.Null(Helper.LoadBomFile(Write("<LP><ROWS>")));
        }
    }
}
