/*
 * Implements the grouping-manager interface for the virtual grid by forwarding each group lookup
 * to RvtGroup's static method.
 */
using System.Collections.Generic;
using RalleLor.Revit.Extentions.InsertElements.VirtualGrid.Grouping;

namespace RalleLor.Revit.Extentions.InsertElements.VirtualGrid
{
	public class VirtualGridGroupingManager : RalleLor.Revit.Extentions.InsertElements.VirtualGrid.Grouping.IGroupingManager
	{
		public List<Autodesk.Revit.DB.FamilyInstance> GetGroupElementsVG(Autodesk.Revit.DB.Mechanical.Space space, string groupID)
		{
			// Arguments pass through unchanged, so results, including empty or null cases, depend
			// entirely on RvtGroup.
			return RalleLor.Revit.Extentions.InsertElements.Grouping.RvtGroup.GetGroupElementsVG(space, groupID);
		}
	}
}
