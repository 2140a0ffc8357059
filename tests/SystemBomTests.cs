/*
 * Tests SystemBom.Load on temp LP files: each ROW under each ROWS element becomes an item in
 * document order, and known attributes fill fields whatever their case while the others stay as
 * properties in file order. A failed load throws and keeps the items already loaded.
 */
using System;
using System.Linq;
using Xunit;

namespace SystemBom.Parser.Tests
{
    public class SystemBomTests : LpFileTest
    {
        [Fact]
        public void LoadMakesAnItemOfEachRowInEveryRowsElement()
        {
            ISystemBom bom = new SystemBom();
            // The XML comment between rows must be skipped, and the second ROWS element's rows
            // follow the first's.
            bom.Load(Write("<LP><ROWS><ROW _ID_=\"1\"/><!-- note --><ROW _ID_=\"2\"/></ROWS><ROWS><ROW _ID_=\"3\"/></ROWS></LP>"));

            Assert.Equal(new[] { "1", "2", "3" }, bom.GetItems().Select(i => i.Id));
        }

        [Fact]
        public void LoadFillsMappedPropertiesIgnoringCaseAndKeepsOthersInOrder()
        {
            var bom = new SystemBom();
            bom.Load(Write("<LP><ROWS><ROW Zeta=\"z\" itemguid=\"I\" RevisionGUID=\"R\" SourceLibraryName=\"Lib\" Alpha=\"a\"/></ROWS></LP>"));

            var item = bom.GetItems().Single();
            Assert.Equal("I", item.ItemGuid);
            Assert.Equal("R", item.ItemRevisionGuid);
            Assert.Equal("Lib", item.LibraryName);
            Assert.Equal(new[] { "Zeta=z", "Alpha=a" }, item.GetProperties().Select(p => p.Name + "=" + p.Value));
        }

        [Fact]
        public void LoadThrowsOnAMissingOrMalformedFileAndKeepsThePreviousItems()
        {
            var bom = new SystemBom();
            bom.Load(Write("<LP><ROWS><ROW _ID_=\"1\"/></ROWS></LP>"));

            // A missing file must throw exactly Exception, while the malformed file may throw any
            // subtype.
            Assert.Throws<Exception>(() => bom.Load(MissingPath));
            Assert.ThrowsAny<Exception>(() => bom.Load(Write("<LP><ROWS><ROW _ID_=\"2\"></ROWS></LP>")));
            Assert.Equal("1", bom.GetItems().Single().Id);
        }
    }
}
