// Replacement of the maker's Ac.Products library, which can't be had here: only the members that
// RalleLor.Utilities reads.
using System.Collections.Generic;

namespace Ac.Products
{
    /// <summary>
    /// A product component and its parameters.
    /// </summary>
    public class Component
    {
        public List<Parameter> Parameters { get; } = new List<Parameter>();
    }

    /// <summary>
    /// A key and value of a component.
    /// </summary>
    public class Parameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
