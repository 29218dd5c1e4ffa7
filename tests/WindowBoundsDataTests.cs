/*
 * Checks that a default WindowBoundsData reports empty, while setting only Maximized, or only a
 * 1x1 rectangle at the origin, makes it non-empty.
 */
using System.Drawing;
using Xunit;

namespace daldenia.PureSpace.Cooperator {
    /// <summary>WindowBoundsData のテスト</summary>
    public class WindowBoundsDataTests {
        /// <summary>最大化でもバウンズありでもなければ空</summary>
        [Fact]
        public void IsEmpty() {
            Assert.True(new WindowBoundsData().IsEmpty);
            Assert.False(new WindowBoundsData { Maximized = true }.IsEmpty);
            Assert.False(new WindowBoundsData { Bounds = new Rectangle(0, 0, 1, 1) }.IsEmpty);
        }
    }
}
