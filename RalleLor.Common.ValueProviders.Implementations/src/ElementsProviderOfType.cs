/*
 * Gives a Revit document's elements for a type fixed at construction by passing the document and
 * that type to CollectorUtils.GetElementsOfCategoryClass.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using RalleLor.Common.ValueProviders.Interfaces;
using RalleLor.ElementUtils;

using System;

namespace RalleLor.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Each call queries the document anew, since no result is kept between calls.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
