using System.Collections.Generic;

namespace BradeZo.Security
{
    /// <summary>
    /// The product that runs, its level and the virtual features activated for it.
    /// </summary>
    public class ProductDefinition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductDefinition"/> class.
        /// </summary>
        /// <param name="productType">The product.</param>
        /// <param name="productLevel">The product level.</param>
        /// <param name="virtualFeatures">The activated virtual features.</param>
        public ProductDefinition(Product productType, ProductLevel productLevel, List<VirtualFeature> virtualFeatures)
        {
            ProductType = productType;
            ProductLevel = productLevel;
            VirtualFeatures = virtualFeatures;
        }

        /// <summary>
        /// Gets the product.
        /// </summary>
        public Product ProductType { get; private set; }

        /// <summary>
        /// Gets the product level.
        /// </summary>
        public ProductLevel ProductLevel { get; private set; }

        /// <summary>
        /// Gets the activated virtual features.
        /// </summary>
        public List<VirtualFeature> VirtualFeatures { get; private set; }
    }
}
