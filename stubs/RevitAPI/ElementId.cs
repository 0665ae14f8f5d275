// Stand-in for the Revit host's API: Revit is a CAD host program that can't be had here, so this
// plain class holds only what the parts call.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The id of an element in a document, equal to another id of the same number.
    /// </summary>
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj)
        {
            return obj is ElementId other && other.IntegerValue == IntegerValue;
        }

        public override int GetHashCode()
        {
            return IntegerValue;
        }

        public override string ToString()
        {
            return IntegerValue.ToString();
        }
    }
}
