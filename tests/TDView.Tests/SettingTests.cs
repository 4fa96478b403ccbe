/*
 * Checks that TDInfo settings survive a SaveDefaultSetting followed by LoadDefaultSetting. It also
 * checks that Form1 loads the settings when it is shown and saves them when it is closed. Each
 * test loads the defaults first and then changes a few fields, so the values it reads back can
 * only come from the file.
 */
using System;
using System.IO;
using Xunit;

// The tests share the one settings file and the one Windows Forms thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TDView.Tests
{
    /// <summary>
    /// 設定ファイルの保存と読み込み
    /// </summary>
    public class SettingTests
    {
        [Fact]
        public void SaveThenLoadKeepsTheSettings()
        {
            TDInfo saved = new TDInfo();
            saved.LoadDefaultSetting();
            saved.GraphType[1] = 6;
            saved.GraphSignalAuto[2] = true;
            saved.HoldSigmaCoeff = 5;
            saved.GraphDiv = 0;
            // The folder name has non-ASCII characters, so this also checks that the text encoding
            // survives the round trip.
            saved.FolderOpenPath = Path.Combine(Path.GetTempPath(), "測定データ");
            saved.SaveDefaultSetting();

            TDInfo read = new TDInfo();
            read.LoadDefaultSetting();
            Assert.Equal(6, read.GraphType[1]);
            Assert.True(read.GraphSignalAuto[2]);
            Assert.Equal(5, read.HoldSigmaCoeff);
            Assert.Equal(0, read.GraphDiv);
            Assert.Equal(saved.FolderOpenPath, read.FolderOpenPath);
        }

        [Fact]
        public void Form1ReadsTheSettingsAtStartAndWritesThemAtClose()
        {
            // The settings are written before the form exists, so the GraphType[0] value of 5 can
            // only reach the form by being read from the file when it starts.
            TDInfo saved = new TDInfo();
            saved.LoadDefaultSetting();
            saved.GraphType[0] = 5;
            saved.SaveDefaultSetting();

            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal(5, form.tdInfo.GraphType[0]);
                form.tdInfo.HoldSigmaCoeff = 4;
                // Closing the form must write the changed HoldSigmaCoeff. A fresh TDInfo then
                // reads back 4 from the file.
                form.Close();
            }

            TDInfo read = new TDInfo();
            read.LoadDefaultSetting();
            Assert.Equal(4, read.HoldSigmaCoeff);
        }
    }
}
