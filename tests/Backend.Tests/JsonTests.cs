/*
 * Checks the JSON helper: that serialization leaves out default values and writes camel-case
 * names, that compressed output expands back to the same values, and that path-selected
 * serialization keeps only the named properties inside list items, whether the property is typed
 * as List or IList.
 */
using System.Collections.Generic;
using Miroto.Data;
using Xunit;

namespace Backend.Tests
{
    public class JsonTests
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
            public List<string> Tags { get; set; }
        }

        [Fact]
        public void StringifyLeavesOutDefaultsAndParseReadsItBack()
        {
            // Count stays 0, its default, so it is missing from the expected text, while Name and
            // Tags appear with lower-case first letters.
            string json = Json.Stringify(new Item { Name = "a", Tags = new List<string> { "x" } }, indented: false);

            Assert.Equal("{\"name\":\"a\",\"tags\":[\"x\"]}", json);
            Assert.Equal("a", Json.Parse<Item>(json).Name);
        }

        [Fact]
        public void CompressAndExpandRoundTrip()
        {
            var item = Json.Expand<Item>(Json.Compress(new Item { Name = "b", Count = 3 }));

            Assert.Equal("b", item.Name);
            Assert.Equal(3, item.Count);
        }

        public class Order
        {
            public string Number { get; set; }
            public List<Item> Items { get; set; }
            public IList<Line> Lines { get; set; }
        }

        public class Line
        {
            public int Quantity { get; set; }
            public string Note { get; set; }
        }

        [Fact]
        public void SelectedPathsReachIntoTheItemsOfAListOrAListInterface()
        {
            var order = new Order
            {
                Number = "1",
                Items = new List<Item> { new Item { Name = "a", Count = 2 } },
                Lines = new List<Line> { new Line { Quantity = 1, Note = "b" } },
            };

            // Each path names a list property and then a property of its items; the result keeps
            // the declared names, unlike Stringify's camel case, and drops Number, Count and Note.
            string json = Json.JqStringify(order, new List<string> { "Items.Name", "Lines.Quantity" }, indented: false);

            Assert.Equal("{\"Items\":[{\"Name\":\"a\"}],\"Lines\":[{\"Quantity\":1}]}", json);
        }
    }
}
