using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace RalleLor.ElementUtils
{
    /// <summary>
    /// Queries of a document's elements.
    /// </summary>
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's elements of that class.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new List<Element>(new FilteredElementCollector(doc).OfClass(type));
        }
    }
}
