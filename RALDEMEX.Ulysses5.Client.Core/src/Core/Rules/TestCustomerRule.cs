/*
 * Declares an empty class with only a parameterless constructor.
 */
using RALDEMEX.Ulysses5.Client;

namespace RALDEMEX.Ulysses5.Client.Core.Rules {
    public class TestCustomerRule {
        public TestCustomerRule() { }

    }
}
