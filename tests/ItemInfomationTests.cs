/*
 * Checks that setting PageRangSave and then Status raises PropertyChanged once for each, naming
 * the properties in that order, and that the value set can be read back.
 */
using System.Collections.Generic;
using TxtConvert;
using Xunit;

namespace TxtConvert.Tests {
    public class ItemInfomationTests {
        [Fact]
        public void SettingAPropertyTellsTheWatchers() {
            ItemInfomation item = new ItemInfomation();
            List<string> changed = new List<string>();
            item.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            item.PageRangSave = "2";
            item.Status = StatusType.Done;
            Assert.Equal(new[] { "PageRangSave", "Status" }, changed);
            Assert.Equal("2", item.PageRangSave);
        }
    }
}
