/*
 * Tests a BOM item's extra attributes: those read from an LP row come back in file order with
 * added ones after them, and lookup by name ignores case, takes the first match and gives an empty
 * string for an unknown name.
 */
using System.Linq;
using Xunit;

namespace SystemBom.Parser.Tests
{
    public class BomItemTests : LpFileTest
    {
        [Fact]
        public void ExtraAttributesAreReadAndAdded()
        {
            var bom = new SystemBom();
            bom.Load(Write("<LP><ROWS><ROW Designator=\"R1\" Footprint=\"0603\" Value=\"10k\"/></ROWS></LP>"));
            var item = bom.GetItems().Single();

            item.AddProperty("Note", "n");

            // Designator is expected outside this list, as a mapped field rather than an extra
            // attribute.
            Assert.Equal(new[] { "Footprint", "Value", "Note" }, item.GetProperties().Select(p => p.Name));
            Assert.Equal("10k", item.GetPropertyByName("Value"));
            Assert.Equal("n", item.GetPropertyByName("Note"));
        }

        [Fact]
        public void GetPropertyByNameIgnoresCaseTakesTheFirstOfOneNameAndGivesEmptyForAnUnknownName()
        {
            IBomItem item = new BomItem();
            item.AddProperty("Color", "red");
            item.AddProperty("COLOR", "blue");

            Assert.Equal("red", item.GetPropertyByName("color"));
            Assert.Equal("", item.GetPropertyByName("Size"));
        }
    }
}
