using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace RalleLor.Revit.Extentions.InsertElements.Grouping
{
	/// <summary>
	/// Finds the members of host groups.
	/// </summary>
	public static class RvtGroup
	{
		/// <summary>
		/// The family instances of the space's document that stand in that space and belong to the
		/// host group whose id, as text, is groupID; an empty list when there are none.
		/// </summary>
		public static List<FamilyInstance> GetGroupElementsVG(Autodesk.Revit.DB.Mechanical.Space space, string groupID)
		{
			return new FilteredElementCollector(space.Document).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>()
				.Where(instance => instance.Space != null && instance.Space.Id.Equals(space.Id) && instance.GroupId.ToString() == groupID)
				.ToList();
		}
	}
}
