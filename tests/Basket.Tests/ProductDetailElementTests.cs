/*
 * Exercises the detail line extensions on OfferItemDetailResponseDto: consumer filtering, consumer
 * flag checks, filling zero indexes, group-aware resorting and looking up sorting definitions.
 * Line builds one detail line and Keys turns a result into a comma list, so each case is a single
 * string comparison.
 */
using System.Collections.Generic;
using System.Linq;
using Basket.Types;
using Xunit;

namespace Basket.Tests
{
    public class ProductDetailElementTests
    {
        private static OfferItemDetailResponseDto Line(string key, int index = 0, Consumers? consumers = null, string parentKey = null, bool isGroup = false)
            => new OfferItemDetailResponseDto { Key = key, Index = index, Consumers = consumers, ParentKey = parentKey, IsGroup = isGroup };

        private static string Keys(IEnumerable<IProductDetailElement> elements) => string.Join(",", elements.Select(x => x.Key));

        [Fact]
        public void FilterKeepsLinesForTheConsumerAndLinesWithoutConsumers()
        {
            // "any" has no consumers and passes every filter, and "email" passes EmailKsc because
            // Email covers that flag.
            var lines = new[] { Line("pdf", consumers: Consumers.Pdf), Line("sap", consumers: Consumers.Sap), Line("any"), Line("email", consumers: Consumers.Email) };

            Assert.Equal("pdf,any", Keys(lines.FilterOutElementsByConsumer(Consumers.Pdf)));
            Assert.Equal("any,email", Keys(lines.FilterOutElementsByConsumer(Consumers.EmailKsc)));
            // A null or All consumer keeps all four lines; a null source gives null, not an empty
            // list.
            Assert.Equal(4, lines.FilterOutElementsByConsumer(null).Count);
            Assert.Equal(4, lines.FilterOutElementsByConsumer(Consumers.All).Count);
            Assert.Null(((OfferItemDetailResponseDto[])null).FilterOutElementsByConsumer(Consumers.Pdf));
        }

        [Fact]
        public void ConsumerFlagsSupportIncludeAndExclude()
        {
            Assert.True(Consumers.Email.Supports(Consumers.EmailKsc));
            Assert.False(Consumers.EmailKsc.Supports(Consumers.Email, matchAllFlags: true));
            Assert.True(Consumers.Regular.Supports(Consumers.Email, matchAllFlags: true));
            Assert.False(Consumers.Regular.Supports(Consumers.Basket));
            Assert.True(((Consumers?)null).Supports(Consumers.Sap, matchAllFlags: true));
            Assert.False(((Consumers?)Consumers.Pdf).Supports(Consumers.Sap));
            Assert.Equal(Consumers.All, Consumers.Regular.Include(Consumers.Basket));
            Assert.Equal(Consumers.EmailCustomer, Consumers.Email.Exclude(Consumers.EmailKsc));
        }

        [Fact]
        public void ZeroIndexesAreNumberedAfterTheMaximum()
        {
            // Zero indexes are filled after the highest set index, in list order. With 0, 5, 0 the
            // first becomes 6 and the last 7; with no index set, numbering starts at 1.
            var mixed = new List<OfferItemDetailResponseDto> { Line("a"), Line("b", 5), Line("c") }.SetIndexesIf0();
            var zeros = new List<OfferItemDetailResponseDto> { Line("a"), Line("b"), Line("c") }.SetIndexesIf0();

            Assert.Equal(new[] { 6, 5, 7 }, mixed.Select(x => x.Index));
            Assert.Equal(new[] { 1, 2, 3 }, zeros.Select(x => x.Index));
        }

        /// <summary>
        /// Frame is a group with the children width and height; orphan names a missing parent and
        /// is placed like a top-level line.
        /// </summary>
        private static List<OfferItemDetailResponseDto> Tree() => new List<OfferItemDetailResponseDto>
        {
            Line("frame", 1, isGroup: true), Line("width", 2, parentKey: "frame"), Line("colour", 3),
            Line("height", 4, parentKey: "frame"), Line("handle", 5), Line("orphan", 6, parentKey: "missing")
        };

        [Fact]
        public void ChildrenFollowTheirParentInEveryPosition()
        {
            var definitions = new List<string> { "handle", "colour", "handle" };

            // Without definitions, top-level lines keep index order, and the frame group follows
            // them with its children right behind it.
            Assert.Equal("colour,handle,orphan,frame,width,height", Keys(Tree().ReSortConsideringGroups()));
            // Listed keys move to the front in list order, and the second handle adds nothing;
            // Begin gives the same result.
            Assert.Equal("handle,colour,orphan,frame,width,height", Keys(Tree().ReSortConsideringGroups(definitions)));
            Assert.Equal("handle,colour,orphan,frame,width,height", Keys(Tree().ReSortConsideringGroups(definitions, SortingDefinitionsPosition.Begin)));
            // With End, the unlisted orphan comes first and the listed handle and colour follow
            // it; the group stays last.
            Assert.Equal("orphan,handle,colour,frame,width,height", Keys(Tree().ReSortConsideringGroups(definitions, SortingDefinitionsPosition.End)));
            Assert.Equal("colour,handle,orphan,frame,width,height", Keys(Tree().ReSortConsideringGroups(new List<string> { "handle" })));
            // Listed keys that match no line are skipped, so b still moves ahead of a.
            Assert.Equal("b,a", Keys(new List<OfferItemDetailResponseDto> { Line("a", 1), Line("b", 2) }.ReSortConsideringGroups(new List<string> { "v", "w", "x", "y", "b" }, SortingDefinitionsPosition.Begin)));
            Assert.Equal("b,a", Keys(new List<OfferItemDetailResponseDto> { Line("a", 10), Line("b", 20) }.ReSortConsideringGroups(new List<string> { "a", "c" }, SortingDefinitionsPosition.End)));
        }

        [Fact]
        public void NestedAndCircularGroupsAreKept()
        {
            var lines = new List<OfferItemDetailResponseDto>
            {
                Line("leaf", 1, parentKey: "inner"), Line("inner", 2, parentKey: "outer", isGroup: true), Line("outer", 3, isGroup: true),
                Line("a", 4, parentKey: "b"), Line("b", 5, parentKey: "a")
            };

            // leaf hangs under inner and inner under outer, so the chain comes out outer, inner,
            // leaf. a and b name each other as parent, yet both are kept.
            Assert.Equal("outer,inner,leaf,a,b", Keys(lines.ReSortConsideringGroups()));
        }

        [Fact]
        public void SortingDefinitionsMatchExactKeyThenSharedFlag()
        {
            var definitions = new Dictionary<Consumers, List<string>>
            {
                [Consumers.Pdf] = new List<string> { "pdf" },
                [Consumers.Email] = new List<string> { "email" }
            };

            Assert.Equal("pdf", definitions.GetSortingDefinitions(Consumers.Pdf).Single());
            // EmailKsc has no exact key, so the Email entry is found through their shared flag;
            // Sap shares no flag and gives null.
            Assert.Equal("email", definitions.GetSortingDefinitions(Consumers.EmailKsc).Single());
            Assert.Null(definitions.GetSortingDefinitions(Consumers.Sap));
            Assert.Null(((IDictionary<Consumers, List<string>>)null).GetSortingDefinitions(Consumers.Pdf));
        }
    }
}
