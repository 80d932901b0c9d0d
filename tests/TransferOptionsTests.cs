/*
 * Checks the TransferOptions defaults, and that the pattern constructor wraps its pattern in a
 * NameSearchCondition.
 */
using Quatezo.IO;
using Xunit;

namespace Quatezo.Tests
{
    public class TransferOptionsTests
    {
        [Fact]
        public void ConstructorsGiveDefaultsAndWrapPatterns()
        {
            var options = new TransferOptions();

            Assert.True(options.BuildDirectoryTreeBeforeTransfer);
            Assert.True(options.Recursive);
            Assert.True(options.CreateEmptyDirectories);
            Assert.True(options.DeleteEmptyDirectories);
            // No condition and no comparer by default, which PrintOptions in the example shows as
            // null.
            Assert.Null(options.SearchCondition);
            Assert.Equal(FileExistsResolveAction.OverwriteAll, options.FileExistsResolveAction);
            Assert.Equal(SymlinksResolveAction.Skip, options.SymlinksResolveAction);
            Assert.Null(options.Comparer);
            Assert.False(options.SetFileDateTime);
            Assert.False(options.MoveFiles);

            var pattern = new TransferOptions("*.txt", FileExistsResolveAction.OverwriteAll, false);
            Assert.Equal("*.txt", Assert.IsType<NameSearchCondition>(pattern.SearchCondition).Pattern);

            // An empty pattern is kept as a NameSearchCondition with an empty Pattern, not turned
            // into a null condition.
            var empty = new TransferOptions("", FileExistsResolveAction.OverwriteAll, false);
            Assert.Equal("", Assert.IsType<NameSearchCondition>(empty.SearchCondition).Pattern);
        }
    }
}
