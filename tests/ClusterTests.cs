/*
 * These xUnit tests fix how a Cluster counts items, renders through ToString and orders against
 * other values and keys, which the example's grouping and sorting rely on.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Lorrono
{
    public class ClusterTests
    {
        [Fact]
        public void GroupCountsItemsUnderItsKey()
        {
            // A new group already counts its first item, so one increment gives 2.
            Cluster group = new Cluster("apple");
            group.Count++;
            Assert.Equal(2, group.Count);
            Assert.Equal("apple", group.ClusterKey);
        }

        [Fact]
        public void ToStringShowsLabelOrEmpty()
        {
            Cluster group = new Cluster("apple");
            // Without a label, ToString falls back to fixed text.
            Assert.Equal("[empty]", group.ToString());
            group.DisplayLabel = "apple: 2";
            Assert.Equal("apple: 2", group.ToString());
        }

        [Fact]
        public void SortOrdersGroupsByKeyIgnoringCase()
        {
            List<Cluster> groups = new List<Cluster> { new Cluster("cherry"), new Cluster("Banana"), new Cluster("apple") };
            // Case-sensitive ordinal order would put Banana first.
            groups.Sort();
            Assert.Equal(new object[] { "apple", "Banana", "cherry" }, groups.ConvertAll(g => g.ClusterKey));
        }

        [Fact]
        public void CompareToRanksOtherKeysAndObjects()
        {
            Cluster group = new Cluster("a");
            // Null, DBNull and a bare string all rank below this Cluster.
            Assert.Equal(1, group.CompareTo(null));
            Assert.Equal(1, group.CompareTo(DBNull.Value));
            Assert.Equal(1, group.CompareTo("a"));
            Assert.True(group.CompareTo(new Cluster(5)) > 0);
            // Int keys compare as numbers; as text, 10 would sort before 2.
            Assert.True(new Cluster(2).CompareTo(new Cluster(10)) < 0);
            Assert.Equal(-1, new Cluster(new object()).CompareTo(group));
            Assert.Equal(-1, new Cluster(null).CompareTo(group));
        }
    }
}
