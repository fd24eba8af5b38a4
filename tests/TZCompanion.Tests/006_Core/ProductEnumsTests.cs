using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.Core;
using BradeZo.Security;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 006: the product and limit enums as 014 reads them.
    /// </summary>
    public class ProductEnumsTests
    {
        [Fact]
        public void ProductsAreDistinctAndTheDefinitionKeepsTheProduct()
        {
            // 014 switches on the product: every member must have its own value.
            var values = Enum.GetValues(typeof(Product)).Cast<int>().ToList();
            Assert.Equal(Enum.GetNames(typeof(Product)).Length, values.Distinct().Count());

            var definition = new ProductDefinition(Product.TZCompanion, ProductLevel.TZCompanion_Standard, new List<VirtualFeature>());
            Assert.Equal(Product.TZCompanion, definition.ProductType);
        }

        [Fact]
        public void NoLimitReasonIsTheDefaultAndTheExceptionCarriesTheReason()
        {
            // 014 takes FirstOrDefault of the reasons that are not "no error".
            var reasons = new[] { UserObjectLimitExceededReason.NoError, UserObjectLimitExceededReason.NoError };
            Assert.Equal(UserObjectLimitExceededReason.NoError, reasons.FirstOrDefault(r => r != UserObjectLimitExceededReason.NoError));

            var exception = new UserObjectLimitExceededException(UserObjectLimitExceededReason.NumberOfRouteObjects);
            Assert.Equal(UserObjectLimitExceededReason.NumberOfRouteObjects, exception.Reason);
        }
    }
}
