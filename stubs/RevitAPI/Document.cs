// Stand-in for the Revit host's API: Revit is a CAD host program that can't be had here, so this
// plain class holds the elements that a test or the example adds to it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A model document holding elements.
    /// </summary>
    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        /// <summary>
        /// Adds the element with the next id and this document as its own.
        /// </summary>
        public T AddElement<T>(T element) where T : Element
        {
            element.Id = new ElementId(Elements.Count + 1);
            element.Document = this;
            Elements.Add(element);
            return element;
        }
    }
}
