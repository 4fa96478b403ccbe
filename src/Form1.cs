using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace TDView
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class Form1 : Form
    {
        //   判定名（TDInfo.JudgmentSize の順）
        private static readonly string[] judgmentNames = { "不採用", "OK", "NG", "G1", "G2", "H1", "H2" };

        //   表示データと設定
        internal readonly TDInfo tdInfo = new TDInfo();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 起動時に設定ファイルを読み込む
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.tdInfo.LoadDefaultSetting();
            this.showStatistics();
        }

        /// <summary>
        /// 終了時に設定ファイルを書き出す
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tdInfo.SaveDefaultSetting();
        }

        private void openHoldDataMenuItem_Click(object sender, EventArgs e)
        {
            this.openDataFile(this.readHoldData);
        }

        private void openRawDataMenuItem_Click(object sender, EventArgs e)
        {
            this.openDataFile(this.readRawData);
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ファイルを選択して読み込む（選択したフォルダを次回の指定フォルダにする）
        /// </summary>
        /// <param name="read">読み込み処理</param>
        private void openDataFile(Action<string> read)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "CSVファイル (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
                dialog.InitialDirectory = this.tdInfo.FolderOpenPath;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.tdInfo.FolderOpenPath = Path.GetDirectoryName(dialog.FileName);
                try
                {
                    read(dialog.FileName);
                }
                catch (Exception ex) when (ex is IOException || ex is InvalidDataException)
                {
                    MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 保持データファイル（1行1点: 荷重,変位,判定）を読み込み、全点を採用して統計値を算出する
        /// </summary>
        /// <param name="path">ファイル名</param>
        internal void readHoldData(string path)
        {
            List<string[]> lines = this.readDataLines(path, 3);
            int size = lines.Count;
            double[] load = new double[size];
            double[] stroke = new double[size];
            byte[] judgment = new byte[size];
            bool[] adopted = new bool[size];
            for (int i = 0; i < size; i++)
            {
                if (!byte.TryParse(lines[i][2], out judgment[i]) || judgment[i] >= judgmentNames.Length)
                {
                    throw this.lineError(path, i + 1);
                }
                load[i] = this.tdInfo.StringToDouble(lines[i][0]);
                stroke[i] = this.tdInfo.StringToDouble(lines[i][1]);
                adopted[i] = true;
            }
            this.tdInfo.HoldLoadData = load;
            this.tdInfo.HoldStrokeData = stroke;
            this.tdInfo.JudgmentResult = judgment;
            this.tdInfo.HoldCheckedData = adopted;
            this.tdInfo.HoldDataSize = size;
            this.tdInfo.HoldCheckedDataSize = size;
            this.tdInfo.setSatisticsData();
            this.showStatistics();
        }

        /// <summary>
        /// 生波形データファイル（1行1サンプル: 荷重,変位、2000[S/s]）を読み込む
        /// </summary>
        /// <param name="path">ファイル名</param>
        internal void readRawData(string path)
        {
            List<string[]> lines = this.readDataLines(path, 2);
            double[] load = new double[lines.Count];
            double[] stroke = new double[lines.Count];
            for (int i = 0; i < lines.Count; i++)
            {
                load[i] = this.tdInfo.StringToDouble(lines[i][0]);
                stroke[i] = this.tdInfo.StringToDouble(lines[i][1]);
            }
            this.tdInfo.LoadData = load;
            this.tdInfo.StrokeData = stroke;
            this.tdInfo.RawDataSize = lines.Count;
        }

        /// <summary>
        /// カンマ区切りの行を読み込む（データ数を超える行は読まない）
        /// </summary>
        /// <param name="path">ファイル名</param>
        /// <param name="fieldSize">1行の項目数</param>
        private List<string[]> readDataLines(string path, int fieldSize)
        {
            List<string[]> lines = new List<string[]>();
            foreach (string line in File.ReadLines(path))
            {
                if (lines.Count == this.tdInfo.LoadData.Length)
                {
                    break;
                }
                string[] buf = line.Split(',');
                if (buf.Length < fieldSize)
                {
                    throw this.lineError(path, lines.Count + 1);
                }
                lines.Add(buf);
            }
            return lines;
        }

        /// <summary>
        /// 読み込めない行のエラー
        /// </summary>
        private InvalidDataException lineError(string path, int lineNo)
        {
            return new InvalidDataException(path + " の " + lineNo + " 行目を読み込めません。");
        }

        /// <summary>
        /// 保持データの統計値と判定数を表示する
        /// </summary>
        private void showStatistics()
        {
            int coeff = this.tdInfo.HoldSigmaCoeff;
            this.listViewStatistics.Items.Clear();
            this.addStatistics("最大", this.tdInfo.HoldLoadMax, this.tdInfo.HoldStrokeMax);
            this.addStatistics("最小", this.tdInfo.HoldLoadMin, this.tdInfo.HoldStrokeMin);
            this.addStatistics("平均", this.tdInfo.HoldLoadMean, this.tdInfo.HoldStrokeMean);
            this.addStatistics("分散", this.tdInfo.HoldLoadVar, this.tdInfo.HoldStrokeVar);
            this.addStatistics("標準偏差", this.tdInfo.HoldLoadStaDev, this.tdInfo.HoldStrokeStaDev);
            this.addStatistics("SigmaV", coeff * this.tdInfo.HoldLoadStaDev, coeff * this.tdInfo.HoldStrokeStaDev);
            for (int i = 0; i < judgmentNames.Length; i++)
            {
                this.listViewStatistics.Items.Add(new ListViewItem(new string[] { judgmentNames[i], this.tdInfo.JudgmentSize[i].ToString() }));
            }
        }

        /// <summary>
        /// 統計値の行を追加する
        /// </summary>
        private void addStatistics(string name, double load, double stroke)
        {
            this.listViewStatistics.Items.Add(new ListViewItem(new string[] { name, load.ToString("F3"), stroke.ToString("F3") }));
        }
    }
}
