/*
 * Loads comma-separated hold data and raw waveform files into the shared TDInfo, lists the hold
 * statistics and judgment counts, and draws three graph panels from the same data. Menu handlers
 * change settings stored in tdInfo, update the check marks to match, and then either repaint,
 * re-lay out or refresh the statistics. Every graph index (panelNo) is a position in graphBoxes,
 * which is used to index tdInfo's per-graph arrays. The single context menu is shared by all three
 * graphs, so its Opening handler records which graph opened it before the item handlers act on
 * that graph. Left clicks set one red crosshair cursor at a time and show its axis values in the
 * status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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

        //   グラフ（0: 上段、1: 下段左、2: 下段右）
        internal readonly PictureBox[] graphBoxes;

        //   グラフカーソルを表示するグラフ（-1: なし）
        private int cursorPanelNo = -1;

        //   右クリックメニューを開いたグラフ
        private int menuPanelNo;

        public Form1()
        {
            // The designer fields are null until InitializeComponent runs, so graphBoxes must be
            // built after it.
            InitializeComponent();
            // The array order fixes the panel numbers used everywhere: 0 for pictureBoxGraph0, 1
            // for pictureBoxGraph1, 2 for pictureBoxGraph2.
            this.graphBoxes = new PictureBox[] { this.pictureBoxGraph0, this.pictureBoxGraph1, this.pictureBoxGraph2 };
        }

        /// <summary>
        /// 起動時に設定ファイルを読み込む
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Settings are loaded first so that the statistics, menu checks and layout below
            // reflect the saved values rather than defaults.
            this.tdInfo.LoadDefaultSetting();
            this.showStatistics();
            this.showSettingChecks();
            this.layoutGraphs();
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
            // Both file menus share this routine and pass the parser as a delegate; only IO and
            // data-format errors are shown as a message box, while any other exception propagates.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "CSVファイル (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
                dialog.InitialDirectory = this.tdInfo.FolderOpenPath;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The folder is remembered as soon as a file is chosen, even if reading it fails
                // below.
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
            // All fields are validated and parsed into local arrays, and tdInfo is only assigned
            // after the loop, so a judgment error thrown mid-file leaves the previous hold data in
            // place.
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
            // Every point starts adopted, which is why the checked size equals the total size.
            this.tdInfo.HoldLoadData = load;
            this.tdInfo.HoldStrokeData = stroke;
            this.tdInfo.JudgmentResult = judgment;
            this.tdInfo.HoldCheckedData = adopted;
            this.tdInfo.HoldDataSize = size;
            this.tdInfo.HoldCheckedDataSize = size;
            // Statistics must be recomputed before showStatistics reads them, otherwise the list
            // would show the previous file's values.
            this.tdInfo.setStatisticsData();
            this.showStatistics();
            this.panelGraph.Invalidate(true);
        }

        /// <summary>
        /// 生波形データファイル（1行1サンプル: 荷重,変位、2000[S/s]）を読み込む
        /// </summary>
        /// <param name="path">ファイル名</param>
        internal void readRawData(string path)
        {
            // Raw data has no judgment field and no statistics, so only the arrays and RawDataSize
            // are replaced before repainting.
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
            this.panelGraph.Invalidate(true);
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
                // Reading stops once the number of lines equals the length of the current LoadData
                // array; extra lines after that are ignored and never split or checked.
                if (lines.Count == this.tdInfo.LoadData.Length)
                {
                    break;
                }
                string[] buf = line.Split(',');
                // Lines with more fields than needed are accepted and the surplus ignored; a blank
                // line splits into one field and fails here.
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
            // The six statistic rows come first, followed by one row per judgment name; judgment
            // rows have only two sub-items, so the stroke column stays empty for them.
            int coeff = this.tdInfo.HoldSigmaCoeff;
            this.listViewStatistics.Items.Clear();
            this.addStatistics("最大", this.tdInfo.HoldLoadMax, this.tdInfo.HoldStrokeMax);
            this.addStatistics("最小", this.tdInfo.HoldLoadMin, this.tdInfo.HoldStrokeMin);
            this.addStatistics("平均", this.tdInfo.HoldLoadMean, this.tdInfo.HoldStrokeMean);
            this.addStatistics("分散", this.tdInfo.HoldLoadVar, this.tdInfo.HoldStrokeVar);
            this.addStatistics("標準偏差", this.tdInfo.HoldLoadStaDev, this.tdInfo.HoldStrokeStaDev);
            // SigmaV is the coefficient times the standard deviation; with a coefficient of 3 and
            // a load standard deviation of 0.5 it shows 1.500.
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

        private void graphDivMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item's position becomes the division mode (0 is 7:3, 1 is 1:1, 2 is
            // three rows), which changes geometry, so a relayout is needed rather than only a
            // repaint.
            this.tdInfo.GraphDiv = this.graphDivMenuItem.DropDownItems.IndexOf(e.ClickedItem);
            this.showSettingChecks();
            this.layoutGraphs();
        }

        private void signalAutoMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int signalNo = this.signalAutoMenuItem.DropDownItems.IndexOf(e.ClickedItem);
            // Each item toggles its own flag independently, so any combination of the four may be
            // checked.
            this.tdInfo.GraphSignalAuto[signalNo] = !this.tdInfo.GraphSignalAuto[signalNo];
            this.showSettingChecks();
            this.panelGraph.Invalidate(true);
        }

        private void sigmaCoeffMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are ordered 3, 4, 5, so the index plus 3 is the coefficient; showSettingChecks
            // subtracts 3 to find the item to check.
            this.tdInfo.HoldSigmaCoeff = this.sigmaCoeffMenuItem.DropDownItems.IndexOf(e.ClickedItem) + 3;
            this.showSettingChecks();
            this.showStatistics();
        }

        private void graphContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // SourceControl identifies the PictureBox that was right-clicked, and this index is
            // kept for the type and range handlers, which fire later while SourceControl is no
            // longer consulted.
            this.menuPanelNo = Array.IndexOf(this.graphBoxes, this.graphContextMenu.SourceControl);
            checkOne(this.graphTypeMenuItem, this.tdInfo.GraphType[this.menuPanelNo]);
            this.rangeAdjustMenuItem.Checked = this.tdInfo.GraphRangeAdjust[this.menuPanelNo];
        }

        private void graphTypeMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item index is stored as the graph type, so the menu order must match the type
            // numbers that drawGraph tests.
            this.tdInfo.GraphType[this.menuPanelNo] = (byte)this.graphTypeMenuItem.DropDownItems.IndexOf(e.ClickedItem);
            this.graphBoxes[this.menuPanelNo].Invalidate();
        }

        private void rangeAdjustMenuItem_Click(object sender, EventArgs e)
        {
            this.tdInfo.GraphRangeAdjust[this.menuPanelNo] = !this.tdInfo.GraphRangeAdjust[this.menuPanelNo];
            this.graphBoxes[this.menuPanelNo].Invalidate();
        }

        /// <summary>
        /// 設定メニューのチェックを設定値に合わせる
        /// </summary>
        private void showSettingChecks()
        {
            checkOne(this.graphDivMenuItem, this.tdInfo.GraphDiv);
            checkOne(this.sigmaCoeffMenuItem, this.tdInfo.HoldSigmaCoeff - 3);
            for (int i = 0; i < this.signalAutoMenuItem.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)this.signalAutoMenuItem.DropDownItems[i]).Checked = this.tdInfo.GraphSignalAuto[i];
            }
        }

        /// <summary>
        /// サブメニューの index 番目だけにチェックを付ける
        /// </summary>
        private static void checkOne(ToolStripMenuItem menu, int index)
        {
            // Passing an index outside the item range leaves every item unchecked.
            for (int i = 0; i < menu.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)menu.DropDownItems[i]).Checked = (i == index);
            }
        }

        private void panelGraph_Resize(object sender, EventArgs e)
        {
            this.layoutGraphs();
        }

        /// <summary>
        /// 画面分割（0: ７：３，1: １：１， 2：３３３３）に合わせてグラフを配置する
        /// </summary>
        internal void layoutGraphs()
        {
            int width = this.panelGraph.ClientSize.Width;
            int height = this.panelGraph.ClientSize.Height;
            if (this.tdInfo.GraphDiv == 0 || this.tdInfo.GraphDiv == 1)
            {
                // With integer division a height of 654 gives an upper graph of 457 pixels in 7:3
                // mode and 327 in 1:1 mode; the lower graphs take the remainder so nothing is lost
                // to rounding.
                int upper = (this.tdInfo.GraphDiv == 0) ? height * 7 / 10 : height / 2;
                this.pictureBoxGraph0.SetBounds(0, 0, width, upper);
                this.pictureBoxGraph1.SetBounds(0, upper, width / 2, height - upper);
                // The right graph gets width - width / 2, so an odd width such as 741 gives 370 on
                // the left and 371 on the right and the two fill the panel exactly.
                this.pictureBoxGraph2.SetBounds(width / 2, upper, width - width / 2, height - upper);
            }
            else
            {
                // Each boundary is computed from height and the next row's height is the
                // difference, so a height of 655 gives rows of 218, 218 and 219 with no gap.
                this.pictureBoxGraph0.SetBounds(0, 0, width, height / 3);
                this.pictureBoxGraph1.SetBounds(0, height / 3, width, height * 2 / 3 - height / 3);
                this.pictureBoxGraph2.SetBounds(0, height * 2 / 3, width, height - height * 2 / 3);
            }
            this.panelGraph.Invalidate(true);
        }

        /// <summary>
        /// グラフの描画領域（目盛り文字の余白を除く）
        /// </summary>
        private static Rectangle plotArea(Size size)
        {
            // Fixed margins leave 60 pixels on the left for Y labels, 20 at the bottom for X
            // labels, 10 at the top and 15 on the right.
            return Rectangle.FromLTRB(60, 10, size.Width - 15, size.Height - 20);
        }

        private void pictureBoxGraph_Paint(object sender, PaintEventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            this.drawGraph(e.Graphics, Array.IndexOf(this.graphBoxes, box), box.ClientSize);
        }

        /// <summary>
        /// グラフを描画する（連動調整、目盛り、データ、グラフカーソル）
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="panelNo">グラフ番号</param>
        /// <param name="size">描画先の大きさ</param>
        internal void drawGraph(Graphics g, int panelNo, Size size)
        {
            TDInfo info = this.tdInfo;
            // The range is adjusted before the axis limits are read, so the values below are those
            // after adjustment for this panel.
            info.adjustSignalRange(panelNo);
            Rectangle plot = plotArea(size);
            double xMin = info.GraphXMin[panelNo];
            double xMax = info.GraphXMax[panelNo];
            double yMin = info.GraphYMin[panelNo];
            double yMax = info.GraphYMax[panelNo];
            int xDiv = info.GraphXDiv[panelNo];
            int yDiv = info.GraphYDiv[panelNo];

            //   目盛り線と軸の値
            g.Clear(Color.White);
            StringFormat xFormat = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat yFormat = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            for (int i = 0; i <= xDiv; i++)
            {
                // Grid lines are spaced evenly across the plot; with a plot from 60 to 460 and
                // xDiv 4, lines fall at 60, 160, 260, 360 and 460.
                float x = plot.Left + plot.Width * i / (float)xDiv;
                g.DrawLine(Pens.LightGray, x, plot.Top, x, plot.Bottom);
                g.DrawString((xMin + (xMax - xMin) * i / xDiv).ToString("G4"), this.Font, Brushes.Black, x, plot.Bottom + 2, xFormat);
            }
            for (int i = 0; i <= yDiv; i++)
            {
                float y = plot.Bottom - plot.Height * i / (float)yDiv;
                g.DrawLine(Pens.LightGray, plot.Left, y, plot.Right, y);
                g.DrawString((yMin + (yMax - yMin) * i / yDiv).ToString("G4"), this.Font, Brushes.Black, plot.Left - 2, y, yFormat);
            }
            g.DrawRectangle(Pens.Black, plot);

            //   データ（0～3: 保持データ対カウント、4,5: 生波形対時間、6: 荷重対変位）
            List<PointF> points = new List<PointF>();
            // Maps a data value linearly into the plot; with Left 60, Width 400, xMin 0 and xMax
            // 10, x = 5 lands at 260, and Y is inverted because screen coordinates grow downward.
            Action<double, double> add = (x, y) => points.Add(new PointF(
                (float)(plot.Left + (x - xMin) * plot.Width / (xMax - xMin)),
                (float)(plot.Bottom - (y - yMin) * plot.Height / (yMax - yMin))));
            byte type = info.GraphType[panelNo];
            if (type <= 3)
            {
                // Even types 0 and 2 plot hold load, odd types 1 and 3 plot hold stroke.
                double[] hold = (type % 2 == 0) ? info.HoldLoadData : info.HoldStrokeData;
                // The X value counts only adopted points, so with adoption flags true, false,
                // true, true the plotted X values are 1, 2, 3; a point equal to ILLEGAL_VALUE
                // still advances the count but leaves a gap in numbering.
                int count = 0;
                for (int i = 0; i < info.HoldDataSize; i++)
                {
                    if (info.HoldCheckedData[i])
                    {
                        count++;
                        if (hold[i] != TDInfo.ILLEGAL_VALUE)
                        {
                            add(count, hold[i]);
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < info.RawDataSize; i++)
                {
                    // Type 6 plots load against stroke; types 4 and 5 plot load or stroke against
                    // time, with sample i at i / 2000 seconds, so sample 4000 is at 2.0.
                    add((type == 6) ? info.StrokeData[i] : i / 2000.0, (type == 5) ? info.StrokeData[i] : info.LoadData[i]);
                }
            }
            // Clipping to the plot keeps out-of-range data and the cursor lines inside the frame.
            g.SetClip(plot);
            // DrawLines needs at least two points, so an empty or single-point set draws no curve.
            if (points.Count > 1)
            {
                g.DrawLines(Pens.Blue, points.ToArray());
            }

            // cursorPanelNo starts at -1, which never equals a panel index, so no cursor is drawn
            // until the first valid click.
            if (panelNo == this.cursorPanelNo)
            {
                g.DrawLine(Pens.Red, info.GraphCursorXStart, info.GraphCursorXEnd);
                g.DrawLine(Pens.Red, info.GraphCursorYStart, info.GraphCursorYEnd);
            }
        }

        private void pictureBoxGraph_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.setGraphCursor(Array.IndexOf(this.graphBoxes, sender), e.Location);
            }
        }

        /// <summary>
        /// 描画領域内のクリック位置を通る縦横の線をグラフカーソルにし、その軸の値を表示する
        /// </summary>
        /// <param name="panelNo">グラフ番号</param>
        /// <param name="location">クリック位置</param>
        internal void setGraphCursor(int panelNo, Point location)
        {
            Rectangle plot = plotArea(this.graphBoxes[panelNo].ClientSize);
            // Clicks in the label margins are ignored and leave the existing cursor and status
            // text unchanged.
            if (!plot.Contains(location))
            {
                return;
            }
            this.tdInfo.GraphCursorXStart = new Point(location.X, plot.Top);
            this.tdInfo.GraphCursorXEnd = new Point(location.X, plot.Bottom);
            this.tdInfo.GraphCursorYStart = new Point(plot.Left, location.Y);
            this.tdInfo.GraphCursorYEnd = new Point(plot.Right, location.Y);
            // The old panel is repainted so its red lines disappear, keeping a single cursor
            // across all graphs.
            if (this.cursorPanelNo >= 0)
            {
                this.graphBoxes[this.cursorPanelNo].Invalidate();
            }
            this.cursorPanelNo = panelNo;
            this.graphBoxes[panelNo].Invalidate();

            // The inverse of the plotting map turns the click pixel back into axis values.
            double x = this.tdInfo.GraphXMin[panelNo] + (this.tdInfo.GraphXMax[panelNo] - this.tdInfo.GraphXMin[panelNo]) * (location.X - plot.Left) / plot.Width;
            // Y is measured up from the bottom; with Top 10, Bottom 200, yMin 0 and yMax 95, a
            // click at y = 105 gives 95 × 95 / 190 = 47.5.
            double y = this.tdInfo.GraphYMin[panelNo] + (this.tdInfo.GraphYMax[panelNo] - this.tdInfo.GraphYMin[panelNo]) * (plot.Bottom - location.Y) / plot.Height;
            this.cursorStatusLabel.Text = "X: " + x.ToString("G5") + "  Y: " + y.ToString("G5");
        }
    }
}
