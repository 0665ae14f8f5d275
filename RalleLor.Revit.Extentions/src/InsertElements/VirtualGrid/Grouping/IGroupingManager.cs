using System.Collections.Generic;

namespace RalleLor.Revit.Extentions.InsertElements.VirtualGrid.Grouping
{
	/// <summary>
	/// Finds the family instances of one group in a space.
	/// </summary>
	public interface IGroupingManager
	{
		List<Autodesk.Revit.DB.FamilyInstance> GetGroupElementsVG(Autodesk.Revit.DB.Mechanical.Space space, string groupID);
	}
}
