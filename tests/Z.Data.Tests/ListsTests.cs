/*
 * Checks that Lists.getControlTypesList offers values 1 and 3, each with a display name.
 */
using System.Linq;
using Xunit;
using Z.Data.Domains;

namespace Z.Data.Tests
{
    public class ListsTests
    {
        [Fact]
        public void Control_types_list_offers_a_pick_list_and_a_text()
        {
            var items = Lists.getControlTypesList();

            Assert.Equal(new[] { 1, 3 }, items.Select(x => x.Value));
            Assert.All(items, x => Assert.False(string.IsNullOrWhiteSpace(x.Display)));
            // Clearing the returned list leaves the next call's list at two items.
            items.Clear();
            Assert.Equal(2, Lists.getControlTypesList().Count);
        }
    }
}
