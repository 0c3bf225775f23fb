/*
 * Checks FPageNum's page-range helpers against fixed inputs: tidying, checking, expanding and
 * merging ranges, building odd, even and stepped lists, and the messages that verifyValidate gives
 * back through err.
 */
using TxtConvert;
using Xunit;

namespace TxtConvert.Tests {
    public class FPageNumTests {
        [Fact]
        public void PageRangesAreReadTidiedCheckedAndMerged() {
            // Full-width digits, comma and dash are expected to come out as ASCII, with stray
            // separators and spaces dropped and the parts joined by semicolons; passing false
            // joins them with commas instead.
            Assert.Equal("1-3;5", FPageNum.strRemoveTrim("，１－３ ,5;; "));
            Assert.Equal("1-3,5", FPageNum.strRemoveTrim("1-3;5", false));
            Assert.True(FPageNum.VerifyNumber("1-3, 5", true));
            Assert.False(FPageNum.VerifyNumber("0,2", true));
            Assert.False(FPageNum.VerifyNumber("a-3", false));
            // The expected list is sorted with no duplicates, and the reversed range 3-1 counts as
            // pages 1 to 3.
            Assert.Equal(new[] { 1, 2, 3, 5 }, FPageNum.GetPage("5,3-1;2"));
            Assert.Equal("1-3;5;7-8", FPageNum.strMergeNum("8,2,1,3,5,7,2"));
            Assert.Equal("1,3,5", FPageNum.analyzeOddEven(6, true));
            Assert.Equal("2,4,6", FPageNum.analyzeOddEven(6, false));
            Assert.Equal("1,4,7,10", FPageNum.analyzeInterval(1, 10, 3));
            Assert.Equal("1-4", FPageNum.numberDeduction("请输入页码", "请输入页码", 4));
            // With a total of 4 pages, the range 2-9 is expected to be cut so that it ends at 4.
            Assert.Equal("2-4", FPageNum.numberDeduction("2-9", "请输入页码", 4));

            string err = null;
            Assert.True(FPageNum.verifyValidate("页码", "1-4", 4, ref err));
            Assert.False(FPageNum.verifyValidate("页码", " ", 4, ref err));
            Assert.Equal("页码不能为空", err);
            Assert.False(FPageNum.verifyValidate("页码", "1-x", 4, ref err));
            Assert.StartsWith("页码格式不正确", err);
            Assert.False(FPageNum.verifyValidate("页码", "3-5", 4, ref err));
            Assert.StartsWith("页码超出文件总页数", err);
        }
    }
}
