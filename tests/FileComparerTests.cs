/*
 * Checks the two built-in comparers on hand-built file info values, and checks that the combining
 * operators take both operands into account.
 */
using System;
using System.IO;
using Quatezo.IO;
using Xunit;

namespace Quatezo.Tests
{
    public class FileComparerTests
    {
        /// <summary>
        /// Settable test double, so each case sets only the fields it needs; an unset LastWriteTime
        /// keeps DateTime's default.
        /// </summary>
        private class TestFileInfo : IFileInfo
        {
            public FileAttributes Attributes { get; set; }
            public DateTime LastWriteTime { get; set; }
        }

        private static readonly DateTime Time = new DateTime(2020, 1, 1);

        [Fact]
        public void ComparersTellEqualFromNotEqual()
        {
            var x = new TestFileInfo { Attributes = FileAttributes.Normal, LastWriteTime = Time };

            // Times differ here, since the second value keeps the default time, so Equal shows
            // that the attributes comparer ignores write time.
            Assert.Equal(FileComparisonResult.Equal, new FileAttributesComparer().Compare(x, new TestFileInfo { Attributes = FileAttributes.Normal }));
            Assert.Equal(FileComparisonResult.NotEqual, new FileAttributesComparer().Compare(x, new TestFileInfo { Attributes = FileAttributes.ReadOnly, LastWriteTime = Time }));
            Assert.Equal(FileComparisonResult.Equal, new FileLastWriteTimeComparer().Compare(x, new TestFileInfo { Attributes = FileAttributes.ReadOnly, LastWriteTime = Time }));
            // A one tick difference gives NotEqual, so the time comparer allows no tolerance.
            Assert.Equal(FileComparisonResult.NotEqual, new FileLastWriteTimeComparer().Compare(x, new TestFileInfo { Attributes = FileAttributes.Normal, LastWriteTime = Time.AddTicks(1) }));
        }

        [Fact]
        public void OperatorsCombineBothOperands()
        {
            // Same attributes, different times: a says Equal and b says NotEqual.
            var x = new TestFileInfo { Attributes = FileAttributes.Normal, LastWriteTime = Time };
            var y = new TestFileInfo { Attributes = FileAttributes.Normal, LastWriteTime = Time.AddDays(1) };
            FileComparer a = new FileAttributesComparer();
            FileComparer b = new FileLastWriteTimeComparer();

            // Each operator is checked in both orders, so an operator that looked at only its left
            // or only its right operand would fail one of the pair.
            Assert.Equal(FileComparisonResult.NotEqual, (a & b).Compare(x, y));
            Assert.Equal(FileComparisonResult.NotEqual, (b & a).Compare(x, y));
            Assert.Equal(FileComparisonResult.NotEqual, (a + b).Compare(x, y));
            Assert.Equal(FileComparisonResult.NotEqual, (b + a).Compare(x, y));
            Assert.Equal(FileComparisonResult.Equal, (a | b).Compare(x, y));
            Assert.Equal(FileComparisonResult.Equal, (b | a).Compare(x, y));
            Assert.Equal(FileComparisonResult.NotEqual, (!a).Compare(x, y));
            // b says NotEqual here, so its inverse is Equal.
            Assert.Equal(FileComparisonResult.Equal, (!b).Compare(x, y));
        }
    }
}
