/*
 * Checks that Form1 reads hold and raw data files into its TDInfo and that TDInfo derives hold
 * statistics and per-judgment counts from the adopted points. Every case builds its input with
 * WriteFile and then inspects the fields that a read or setStatisticsData fills. The expected
 * numbers show a sample variance, dividing by one less than the number of points.
 */
using System.IO;
using Xunit;

namespace TDView.Tests
{
    /// <summary>
    /// データファイルの読み込みと保持データの統計値
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// 内容を書いた一時ファイル
        /// </summary>
        internal static string WriteFile(string text)
        {
            // GetTempFileName creates an empty file with a unique name, so tests that run one
            // after another do not overwrite each other's input.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void HeldDataGivesTheStatisticsAndJudgmentCounts()
        {
            Form1 form = new Form1();
            // The first row leaves its stroke field empty. It still counts as a row and as an
            // adopted point, but its stroke is left out of the stroke statistics.
            form.readHoldData(WriteFile("2,,1\n4,10,1\n6,20,2\n"));

            TDInfo info = form.tdInfo;
            Assert.Equal(3, info.HoldDataSize);
            Assert.Equal(3, info.HoldCheckedDataSize);
            // The loads are 2, 4 and 6, so the mean is 4 and the variance is (4 + 0 + 4) / (3 - 1)
            // = 4, which gives a standard deviation of 2.
            Assert.Equal(new[] { 6d, 2d, 4d, 4d, 2d }, new[] { info.HoldLoadMax, info.HoldLoadMin, info.HoldLoadMean, info.HoldLoadVar, info.HoldLoadStaDev });
            // Only strokes 10 and 20 count, so the mean is 15 and the variance is (25 + 25) / (2 -
            // 1) = 50.
            Assert.Equal(new[] { 20d, 10d, 15d, 50d }, new[] { info.HoldStrokeMax, info.HoldStrokeMin, info.HoldStrokeMean, info.HoldStrokeVar });
            // Judgments 1, 1 and 2 are counted by their value as the index, so slot 1 holds 2 and
            // slot 2 holds 1.
            Assert.Equal(new[] { 0, 2, 1, 0, 0, 0, 0 }, info.JudgmentSize);
        }

        [Fact]
        public void RawDataFillsTheWaveformsUpToTheDataSize()
        {
            Form1 form = new Form1();
            form.readRawData(WriteFile("1.5,0.25\n-2,0.5\n"));
            Assert.Equal(2, form.tdInfo.RawDataSize);
            Assert.Equal(new[] { 1.5, -2 }, new[] { form.tdInfo.LoadData[0], form.tdInfo.LoadData[1] });
            Assert.Equal(0.5, form.tdInfo.StrokeData[1]);

            // Builds 262145 lines of "1,2", one more than the read keeps, to show that RawDataSize
            // stops at 262144.
            string longFile = WriteFile(new string('\n', 262145).Replace("\n", "1,2\n"));
            form.readRawData(longFile);
            File.Delete(longFile);
            Assert.Equal(262144, form.tdInfo.RawDataSize);
        }

        [Theory]
        [InlineData("7,8,0\n9,10\n")]
        [InlineData("7,8,0\n9,10,7\n")]
        public void ABadLineNamesTheFileAndLineAndKeepsTheDataReadBefore(string text)
        {
            Form1 form = new Form1();
            form.readHoldData(WriteFile("1,2,1\n3,4,2\n5,6,3\n"));
            string path = WriteFile(text);

            InvalidDataException error = Assert.Throws<InvalidDataException>(() => form.readHoldData(path));
            Assert.Contains(path, error.Message);
            Assert.Contains(" 2 行目", error.Message);
            // The earlier three rows and their statistics must still be in place after the failed
            // read.
            Assert.Equal(3, form.tdInfo.HoldDataSize);
            Assert.Equal(1, form.tdInfo.HoldLoadData[0]);
            Assert.Equal(5, form.tdInfo.HoldLoadMax);
        }

        [Fact]
        public void APointNotAdoptedIsLeftOutOfTheStatistics()
        {
            TDInfo info = new TDInfo();
            info.HoldLoadData = new[] { 2d, 100d, 6d };
            info.HoldStrokeData = new[] { 1d, 50d, 3d };
            info.JudgmentResult = new byte[] { 1, 2, 1 };
            info.HoldCheckedData = new[] { true, false, true };
            info.HoldDataSize = 3;
            info.setStatisticsData();

            // The unchecked middle point (100, 50) is left out, so the loads 2 and 6 give a mean
            // of 4 and a variance of (4 + 4) / 1 = 8.
            Assert.Equal(new[] { 6d, 2d, 4d, 8d }, new[] { info.HoldLoadMax, info.HoldLoadMin, info.HoldLoadMean, info.HoldLoadVar });
            Assert.Equal(new[] { 3d, 1d, 2d }, new[] { info.HoldStrokeMax, info.HoldStrokeMin, info.HoldStrokeMean });
            // The judgment 2 of the unchecked point is not counted, so only the two judgment-1
            // points remain.
            Assert.Equal(new[] { 0, 2, 0, 0, 0, 0, 0 }, info.JudgmentSize);
        }
    }
}
