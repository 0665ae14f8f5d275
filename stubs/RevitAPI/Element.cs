// Stand-in for the Revit host's API: Revit is a CAD host program that can't be had here, so these
// plain classes hold only what the parts call, and setters for what a test or the example sets.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element of a document; Document.AddElement gives it its id and document.
    /// </summary>
    public class Element
    {
        public ElementId Id { get; internal set; }

        public Document Document { get; internal set; }

        /// <summary>
        /// The id of the host group the element belongs to; -1 when it belongs to none.
        /// </summary>
        public ElementId GroupId { get; set; } = new ElementId(-1);
    }

    /// <summary>
    /// A family type.
    /// </summary>
    public class FamilySymbol : Element
    {
    }

    /// <summary>
    /// A placed family instance.
    /// </summary>
    public class FamilyInstance : Element
    {
        /// <summary>
        /// The space the instance stands in, or null.
        /// </summary>
        public Mechanical.Space Space { get; set; }
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// A room-like space of the building model.
    /// </summary>
    public class Space : Element
    {
    }
}
