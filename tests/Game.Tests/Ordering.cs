using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("Game.Tests.ByName", "Game.Tests")]
[assembly: TestCaseOrderer("Game.Tests.ByName", "Game.Tests")]

namespace Game.Tests
{
    /// <summary>
    /// The tests share one run of the program (GameSession), so they go in name order: the start's
    /// collection ("1 start") first, and the steps of a class in the order of their names.
    /// </summary>
    public class ByName : ITestCollectionOrderer, ITestCaseOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections) =>
            collections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);

        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
            testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
    }
}
