/*
 * Tests baseFun's static helpers and searchFunc.splitParaLines on plain strings and path lists,
 * without opening any window. En is the Latin alphabet in both cases, passed as the set of letters
 * that marks a line as belonging to the letters side.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace BelbeRia.Tests
{
    public class baseFunTests
    {
        const string En = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

        [Fact]
        public void getParaTypePutsTheLettersLinesInTheSecondList()
        {
            string a = "I have a book.", b = "The cat sat.", x = "我有一本书。", y = "猫坐着。";
            // The codes mean: 0 when the letters lines come first as a block, and 1 when they
            // follow as a block. The code is 2 when lines alternate starting with a letters line,
            // and 3 when they alternate starting with the other side.
            Assert.Equal(0, baseFun.getParaType(new[] { a, b, x, y }, En));
            Assert.Equal(1, baseFun.getParaType(new[] { x, y, a, b }, En));
            Assert.Equal(2, baseFun.getParaType(new[] { a, x, b, y }, En));
            Assert.Equal(3, baseFun.getParaType(new[] { x, a, y, b }, En));

            // For the alternating layout starting with the other side, split[0] collects the
            // non-letters lines and split[1] the letters lines, each in its original order.
            List<object> split = new searchFunc().splitParaLines(new[] { x, a, y, b }, baseFun.getParaType(new[] { x, a, y, b }, En));
            Assert.Equal(new List<string> { x, y }, split[0]);
            Assert.Equal(new List<string> { a, b }, split[1]);
        }

        [Fact]
        public void getEnPathSwapsOnlyTheFileNamesPrefix()
        {
            string dir = Path.Combine("data", "s-texts");
            Assert.Equal(Path.Combine(dir, "t-a.txt"), baseFun.getEnPath(Path.Combine(dir, "s-a.txt"), "s-", "t-"));
            // Only the file name's leading prefix is swapped. "s-s-b.txt" becomes "t2-s-b.txt",
            // and the folder "s-texts" stays as it is.
            Assert.Equal(Path.Combine(dir, "t2-s-b.txt"), baseFun.getEnPath(Path.Combine(dir, "s-s-b.txt"), "s-", "t2-"));
        }

        [Fact]
        public void delEnPathKeepsTheSourceFilesInANewList()
        {
            List<string> paths = new List<string> { Path.Combine("t-dir", "t-a.txt"), Path.Combine("t-dir", "s-a.txt") };
            // The filter looks at the file name's prefix, so a folder named "t-dir" does not
            // affect the result.
            List<string> sources = baseFun.delEnPath(paths, "s-");
            Assert.Equal(new List<string> { Path.Combine("t-dir", "s-a.txt") }, sources);
            // The input list still has both entries, so delEnPath returns a new list.
            Assert.Equal(2, paths.Count);
        }

        [Fact]
        public void getNeedSearchFilePathMapsNamesToTheirPaths()
        {
            List<string> paths = new List<string> { "/x/a.txt", "/y/b.txt", "/z/c.txt" };
            List<string> names = new List<string> { "a.txt", "b.txt", "c.txt" };
            // The result follows the order of the third list, c and then a, and leaves out b,
            // which was not asked for.
            Assert.Equal(new List<string> { "/z/c.txt", "/x/a.txt" }, baseFun.getNeedSearchFilePath(paths, names, new List<string> { "c.txt", "a.txt" }));
        }

        [Fact]
        public void isMatchErrorIsFalseOnlyForABadPattern()
        {
            // isMatchError returns true for a pattern that parses. It returns false for "book(s",
            // whose group is never closed.
            Assert.True(baseFun.isMatchError(@"\bbook(s)?\b"));
            Assert.False(baseFun.isMatchError("book(s"));
        }
    }
}
