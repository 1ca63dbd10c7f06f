using System.Collections.Generic;

namespace Ac.Products
{
    /// <summary>
    /// An installed component of the product, described by key/value parameters such as "AppGuid".
    /// </summary>
    public class Component
    {
        public List<ComponentParameter> Parameters { get; set; } = new List<ComponentParameter>();
    }

    public class ComponentParameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
