using System;

namespace Brimeto.TJ.Common.FiWrapper.Common.Attributes
{
    /// <summary>
    /// Describes a request for the generated service documentation and its test case.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Class)]
    public class SwaggerMetadataAttribute : Attribute
    {
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public string SistantTestCase { get; set; }
        public string SwaggerName { get; set; }
    }
}
