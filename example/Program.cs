/*
 * Builds a small model document, feeds it to the geometry, element and grouping parts, writes and
 * reads back one XML file through ApplicationData, sets one host library path, and prints each
 * result. The document's contents are chosen so that the printed counts show each rule: a
 * duplicate line is dropped, an instance outside the space is left out of the group, and the
 * library name is stored under its prefixed form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.UI;
using RalleLor.Common.ValueProviders.Implementations.ElementValues;
using RalleLor.ElementExtentions.StorageClasses.CNC.DataClasses;
using RalleLor.Geometry;
using RalleLor.Revit.Extentions.Calculate.Heating;
using RalleLor.Revit.Extentions.InsertElements.VirtualGrid;
using RalleLor.Utilities.AppDomainUtils;

namespace RalleLor.Example
{
    /// <summary>
    /// Does the host's part on the stand-in host, calls the parts and prints what they give.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // AddElement numbers elements from 1 in the order they are added: the space gets 1,
            // the symbol 2, and the instances 3, 4 and 5.
            Document doc = new Document();
            Space space = doc.AddElement(new Space());
            FamilySymbol symbol = doc.AddElement(new FamilySymbol());
            doc.AddElement(new FamilyInstance { Space = space, GroupId = new ElementId(7) });
            doc.AddElement(new FamilyInstance { Space = space, GroupId = new ElementId(7) });
            // This instance is in group 7 but stands in no space, so the group query below must
            // leave it out and print only 3 and 4.
            doc.AddElement(new FamilyInstance { GroupId = new ElementId(7) });

            // The first two lines have the same start and end points, so the comparer treats them
            // as one key and the set keeps 2 of 3.
            HashSet<Line> lines = new HashSet<Line>(new LineComparer())
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 1, 0))
            };
            Console.WriteLine("Lines kept of 3: " + lines.Count);
            // The space and the symbol are of other classes, so this prints the three instances.
            Console.WriteLine("Family instances: " + new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc).Count);
            Console.WriteLine("Group 7 in the space: " + string.Join(", ", new VirtualGridGroupingManager().GetGroupElementsVG(space, "7").Select(instance => instance.Id)));
            // This follows the test's format, "symbolId=2;Power=1200;Length=0.8", with the current
            // culture's decimal separator.
            Console.WriteLine("Radiator: " + new RadiatorSymbolInfo(symbol, 1200, 0.8));

            // The XML calls below take bare file names and place them in a folder chosen by these
            // settings, so this must run first.
            ConfigAppDomain.InitAppDomain("en", "RalleLorExample", "Cnc", "");
            ApplicationData.SerializeXml(new CncCommandInfo(CncCommand.None, "G01", 10, 250, 0.5), "command.xml");
            CncCommandInfo read = (CncCommandInfo)ApplicationData.DeserializeXml(typeof(CncCommandInfo), "command.xml");
            Console.WriteLine("Written: " + ApplicationData.GetFilePath("command.xml") + ", CommandCode read back: " + read.CommandCode);

            ControlledApplication host = new ControlledApplication();
            // This passes "Doors", but the tests show it is stored as "T4B Doors", which is the
            // key the loop prints.
            ApplicationData.SetLibraryPaths(new UIControlledApplication(host), "Doors", ApplicationData.GetApplicationDataAndToolFolder());
            foreach (KeyValuePair<string, string> path in host.GetLibraryPaths())
            {
                Console.WriteLine("Library path: " + path.Key + " = " + path.Value);
            }
        }
    }
}
