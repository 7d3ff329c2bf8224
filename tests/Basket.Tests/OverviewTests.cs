/*
 * Builds a BasketItemDescription by hand and checks the tree of groups and elements it holds. A
 * second test checks that IsGroup follows the type and not the JSON.
 */
using System.Linq;
using Basket.Overview;
using Newtonsoft.Json;
using Xunit;

namespace Basket.Tests
{
    public class OverviewTests
    {
        [Fact]
        public void DescriptionIsBuiltFromGroupsAndElements()
        {
            var description = new BasketItemDescription { Name = "Iso45" };
            Assert.True(description.IsEmpty());

            // Numeric ids are stored as strings, so group 3 reads back as "3", and element 7 with
            // value 2500 as "7" and "2500". AddElement returns the group, which allows chaining.
            var frame = description.AddGroup(3, "Frame", 10m);
            frame.AddElement(7, "Width", 2500).AddElement(new BasketItemDescriptionElement { ElementId = 8, Key = "Height" });
            // This group has no elements and skipIfEmpty is set, so it is not added and Frame
            // stays the only group.
            description.AddGroup(new BasketItemDescriptionGroup { GroupId = 4, Key = "Empty" }, skipIfEmpty: true);
            description.AddElement(9, "Colour", null);

            Assert.False(description.IsEmpty());
            Assert.Equal("3", description.Groups.Single().Id);
            Assert.Equal("Frame", frame.Key);
            Assert.Equal(new[] { "7", "8" }, frame.Elements.Select(x => x.Id));
            Assert.Equal("2500", frame.Elements[0].Value);
            Assert.Null(description.Elements.Single().Value);
        }

        [Fact]
        public void IsGroupStaysFixedThroughJson()
        {
            var description = new BasketItemDescription();
            description.AddGroup(1, "Frame").AddElement(2, "Width", 1);

            var back = JsonConvert.DeserializeObject<BasketItemDescription>(JsonConvert.SerializeObject(description));
            // The JSON sets IsGroup to true, yet the element must still report false.
            var element = JsonConvert.DeserializeObject<BasketItemDescriptionElement>("{\"IsGroup\":true,\"Key\":\"Width\"}");

            Assert.True(back.Groups[0].IsGroup);
            Assert.False(back.Groups[0].Elements[0].IsGroup);
            Assert.False(element.IsGroup);
        }
    }
}
