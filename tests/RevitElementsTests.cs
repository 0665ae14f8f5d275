/*
 * Tests the element queries, the group lookup and the radiator text on a document built in the
 * constructor.
 */
using System.Globalization;
using System.Threading;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using RalleLor.Common.ValueProviders.Implementations.ElementValues;
using RalleLor.Revit.Extentions.Calculate.Heating;
using RalleLor.Revit.Extentions.InsertElements.VirtualGrid;
using Xunit;

namespace RalleLor.Tests
{
    public class RevitElementsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a fresh document.
        /// </summary>
        private readonly Document doc = new Document();
        private readonly Space space;
        private readonly FamilySymbol symbol;

        public RevitElementsTests()
        {
            // The space is added first and gets id 1; the symbol gets id 2, and instances are
            // numbered from 3.
            space = doc.AddElement(new Space());
            symbol = doc.AddElement(new FamilySymbol());
        }

        private FamilyInstance AddInstance(Space inSpace, int group)
        {
            return doc.AddElement(new FamilyInstance { Space = inSpace, GroupId = new ElementId(group) });
        }

        [Fact]
        public void ElementsProviderOfTypeGivesTheElementsOfThatClass()
        {
            FamilyInstance first = AddInstance(space, 7);
            // An instance with no space and no group still counts: the provider goes by class
            // alone, in the order the elements were added.
            FamilyInstance second = AddInstance(null, -1);

            Assert.Equal(new Element[] { first, second }, new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc));
        }

        [Fact]
        public void GroupElementsAreThoseOfTheGroupInTheSpace()
        {
            Space otherSpace = doc.AddElement(new Space());
            FamilyInstance member = AddInstance(space, 7);
            // Each of these instances breaks exactly one rule: the wrong group, another space, or
            // no space. Only member matches all three.
            AddInstance(space, 8);
            AddInstance(otherSpace, 7);
            AddInstance(null, 7);
            VirtualGridGroupingManager manager = new VirtualGridGroupingManager();

            Assert.Equal(new[] { member }, manager.GetGroupElementsVG(space, "7"));
            // A group with no members gives an empty list rather than null.
            Assert.Empty(manager.GetGroupElementsVG(space, "9"));
        }

        [Fact]
        public void RadiatorSymbolInfoNamesSymbolPowerAndLength()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under the invariant culture the power prints as "1250.5". The finally block restores
            // the thread's culture for later tests.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("symbolId=" + symbol.Id + ";Power=1250.5;Length=0.6", new RadiatorSymbolInfo(symbol, 1250.5, 0.6).ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
