/*
 * Checks how TDInfo.adjustSignalRange sets a graph's axis limits from its GraphType,
 * GraphRangeAdjust and GraphSignalAuto flags. It also checks how Form1 places its three graph
 * boxes for each GraphDiv, draws a graph with fitted axes, and places the graph cursor from a
 * click. Most cases start from WithData, so the fitted limits can be traced back to known data.
 * Graph index 0 or 1 selects which graph's entries in the per-graph arrays are used.
 */
using System.Drawing;
using Xunit;

namespace TDView.Tests
{
    /// <summary>
    /// グラフの範囲調整、配置、描画とグラフカーソル
    /// </summary>
    public class GraphTests
    {
        /// <summary>
        /// 保持荷重 2, 6 と生波形荷重 1, -3, 5, 0 を持つ TDInfo
        /// </summary>
        private static TDInfo WithData()
        {
            TDInfo info = new TDInfo();
            // The ILLEGAL_VALUE in the middle must be skipped when the load range is fitted, so
            // the fitted range is 2 to 6 and not wider.
            info.HoldLoadData = new[] { 2d, TDInfo.ILLEGAL_VALUE, 6d };
            info.HoldCheckedData = new[] { true, true, true };
            info.HoldDataSize = 3;
            info.HoldCheckedDataSize = 3;
            info.LoadData = new[] { 1d, -3d, 5d, 0d };
            info.RawDataSize = 4;
            return info;
        }

        /// <summary>
        /// The rows cover GraphType 0 and 4. Each is tried with auto on and off, and a last row has
        /// range adjustment off, where the axes keep the limits a new TDInfo starts with.
        /// </summary>
        [Theory]
        [InlineData(0, true, true, 0, 3, 2, 6)]         // カウント、HPL: 採用数と保持荷重に合わせる
        [InlineData(0, true, false, 0, 5000, 0, 100)]   // オートなし: カウント・荷重信号の設定
        [InlineData(4, true, true, 0, 0.002, -3, 5)]    // 時間、荷重: データ時間と生波形荷重に合わせる
        [InlineData(4, true, false, 0, 10, 0, 100)]     // オートなし: 時間・荷重信号の設定
        [InlineData(4, false, true, 0, 5000, 0, 100)]   // 連動調整なし: 軸はそのまま
        public void AdjustSignalRangeFitsTheAxes(byte type, bool adjust, bool auto, double xMin, double xMax, double yMin, double yMax)
        {
            TDInfo info = WithData();
            info.GraphType[0] = type;
            info.GraphRangeAdjust[0] = adjust;
            // Sets the first three auto flags, which covers the signal this test's graph types
            // look at.
            for (int i = 0; i < 3; i++)
            {
                info.GraphSignalAuto[i] = auto;
            }
            info.adjustSignalRange(0);
            Assert.Equal(new[] { xMin, xMax, yMin, yMax }, new[] { info.GraphXMin[0], info.GraphXMax[0], info.GraphYMin[0], info.GraphYMax[0] });
        }

        [Fact]
        public void StrokeAutoLeavesTheLoadSignalRange()
        {
            TDInfo info = WithData();
            // The stroke waveform runs from 0.25 to 1. With GraphType 5 and auto flag 3 on, the y
            // axis fits these values exactly.
            info.StrokeData = new[] { 0.5, 0.25, 1, 0.75 };
            info.GraphType[1] = 5;
            info.GraphRangeAdjust[1] = true;
            info.GraphSignalAuto[3] = true;
            info.adjustSignalRange(1);
            Assert.Equal(new[] { 0.25, 1 }, new[] { info.GraphYMin[1], info.GraphYMax[1] });

            // When the graph is switched back to GraphType 4 with auto off, the y axis returns to
            // the 0 to 100 signal setting. It does not keep the stroke range fitted just before.
            info.GraphType[1] = 4;
            info.GraphSignalAuto[3] = false;
            info.adjustSignalRange(1);
            Assert.Equal(new[] { 0d, 100d }, new[] { info.GraphYMin[1], info.GraphYMax[1] });
        }

        [Fact]
        public void Form1LaysOutTheGraphsByGraphDiv()
        {
            Form1 form = new Form1();
            form.tdInfo.GraphDiv = 0;
            form.layoutGraphs();
            Rectangle upper = form.graphBoxes[0].Bounds;
            Rectangle left = form.graphBoxes[1].Bounds;
            Rectangle right = form.graphBoxes[2].Bounds;
            // With GraphDiv 0, the upper graph takes 7/10 of the total height, using the same
            // integer division as the layout.
            Assert.Equal((upper.Height + left.Height) * 7 / 10, upper.Height);
            // The two lower graphs sit directly under the upper one, side by side, and together
            // they are as wide as it is.
            Assert.Equal(new[] { upper.Bottom, upper.Bottom, left.Right, upper.Width }, new[] { left.Top, right.Top, right.Left, left.Width + right.Width });

            form.tdInfo.GraphDiv = 2;
            form.layoutGraphs();
            Rectangle[] bounds = { form.graphBoxes[0].Bounds, form.graphBoxes[1].Bounds, form.graphBoxes[2].Bounds };
            // With GraphDiv 2, the three graphs are stacked one under another with equal height
            // and width.
            Assert.Equal(new[] { bounds[0].Bottom, bounds[1].Bottom, bounds[0].Height, bounds[0].Width }, new[] { bounds[1].Top, bounds[2].Top, bounds[2].Height, bounds[2].Width });
        }

        [Fact]
        public void DrawingAGraphFitsItsAxesToTheDataRead()
        {
            Form1 form = new Form1();
            // The judgments here are 1, 1 and 2, but only the loads 4, 8 and -2 and the count of 3
            // decide the fitted axes.
            form.readHoldData(DataTests.WriteFile("4,1,1\n8,2,1\n-2,3,2\n"));
            form.tdInfo.GraphType[0] = 0;
            form.tdInfo.GraphRangeAdjust[0] = true;
            form.tdInfo.GraphSignalAuto[1] = true;
            form.tdInfo.GraphSignalAuto[2] = true;

            Bitmap bitmap = new Bitmap(400, 300);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // drawGraph fits the axes itself before drawing, so no separate adjustSignalRange
                // call is made here.
                form.drawGraph(g, 0, bitmap.Size);
            }
            Assert.Equal(new[] { 0d, 3d, -2d, 8d }, new[] { form.tdInfo.GraphXMin[0], form.tdInfo.GraphXMax[0], form.tdInfo.GraphYMin[0], form.tdInfo.GraphYMax[0] });
            bool drawn = false;
            for (int x = 0; x < bitmap.Width; x++)
            {
                // The loads span the whole y range, so some blue pixel of the plot should cross
                // the middle row of the bitmap.
                drawn |= bitmap.GetPixel(x, bitmap.Height / 2).ToArgb() == Color.Blue.ToArgb();
            }
            Assert.True(drawn);
        }

        [Fact]
        public void AClickSetsTheGraphCursor()
        {
            Form1 form = new Form1();
            // The click at (120, 50) on graph 1 becomes a crosshair. A vertical line at x = 120
            // crosses y = 50, and a horizontal line at y = 50 crosses x = 120.
            form.setGraphCursor(1, new Point(120, 50));
            TDInfo info = form.tdInfo;
            Assert.Equal(new[] { 120, 120, 50, 50 }, new[] { info.GraphCursorXStart.X, info.GraphCursorXEnd.X, info.GraphCursorYStart.Y, info.GraphCursorYEnd.Y });
            Assert.True(info.GraphCursorXStart.Y < 50 && 50 < info.GraphCursorXEnd.Y);
            Assert.True(info.GraphCursorYStart.X < 120 && 120 < info.GraphCursorYEnd.X);
        }
    }
}
