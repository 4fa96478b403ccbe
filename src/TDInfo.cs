/*
 * Holds the state of one viewing session: fixed-size raw load and stroke waveforms, per-point hold
 * data with adopted flags and judgment codes, judgment settings, and axis settings for three graph
 * panels and four signals (time, count, load, stroke). LoadDefaultSetting and SaveDefaultSetting
 * read and write the graph settings, the folder path, the SigmaV coefficient and the screen split
 * as comma-separated lines, in one fixed order, in a file under the common application data
 * folder. setStatisticsData derives max, min, mean, sample variance and standard deviation of the
 * adopted hold points and tallies their judgment codes. adjustSignalRange copies signal ranges,
 * either manual or scanned from the data, onto a panel's axes. Array properties hand out the live
 * arrays, so callers read and write this object's buffers directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;

namespace TDView
{
    /// <summary>
    /// TDInfoクラス
    /// </summary>
    public class TDInfo
    {
        //   指定フォルダ
        private string folderOpenPath = "";

        //   生波形データ
        private const int dataSize = 262144;    // 約2分間のデータ2000[S/s]
        /// <summary>
        /// Number of graph panels. Every per-panel array below has this many entries and panelNo
        /// arguments index them, so valid panel numbers are 0 to 2.
        /// </summary>
        private const int graphSize = 3;        // グラフ数
        /// <summary>
        /// Number of signals. Every graphSignal array is indexed 0 time, 1 count, 2 load, 3 stroke,
        /// which is how the adjust methods read them.
        /// </summary>
        private const int signalSize = 4;       // 信号数
        /// <summary>
        /// Raw waveform buffers hold 262144 samples, about 131 seconds at the 2000 samples per
        /// second that adjustTimeRange divides by. Auto range scans read only the first rawDataSize
        /// / rawDataFilter entries.
        /// </summary>
        private double[] loadData = new double[dataSize];			// 荷重波形データ
        private double[] strokeData = new double[dataSize];			// 変位波形データ
        /// <summary>
        /// Raw sample count. adjustTimeRange turns it into seconds, and the raw auto range scans
        /// divide it by rawDataFilter to get their loop length.
        /// </summary>
        private int rawDataSize;                                    // リード生波形データサイズ
        private byte rawDataChannel;                                // リード生波形チャンネルNo
        private int rawDisplayIndex;                                // 表示生波形データ位置
        /// <summary>
        /// Divisor for rawDataSize in the raw auto range scans, so it must not be zero. With the
        /// initial value 1 the scans read rawDataSize entries.
        /// </summary>
        private int rawDataFilter = 1;                              // リード生波形表示データフィルタ

        //   保持データ
        private double[] holdLoadData = new double[dataSize];       // 荷重保 持データ
        /// <summary>
        /// Hold load and stroke entries equal to ILLEGAL_VALUE count as missing and are skipped by
        /// the statistics and by the hold range scans.
        /// </summary>
        private double[] holdStrokeData = new double[dataSize];     // 変位保 持データ
        /// <summary>
        /// One judgment code per hold point. setStatisticsData uses the code directly as an index
        /// into the seven-slot judgmentSize, so codes must lie in 0 to 6.
        /// </summary>
        private byte[] judgmentResult = new byte[dataSize];         // データ判定結果
        /// <summary>
        /// Only points flagged true here enter the statistics, the judgment tallies and the hold
        /// auto ranges.
        /// </summary>
        private bool[] holdCheckedData = new bool[dataSize];        // データ 採用/不採用
        /// <summary>
        /// Number of valid entries in the hold arrays. Every hold loop stops here, and zero makes
        /// setStatisticsData return without resetting anything.
        /// </summary>
        private int holdDataSize;                                   // 保持データサイズ
        /// <summary>
        /// adjustCountRange uses this as the auto upper bound of the count axis.
        /// </summary>
        private int holdCheckedDataSize;                            // 採用データサイズ
        private int holdDataScanSize;                               // 表示保持データサイズ
        /// <summary>
        /// Fixed at seven entries; the HoldDataScan and HoldDataString setters copy into these
        /// arrays, so a source longer than seven throws.
        /// </summary>
        private int[] holdDataScan = new int[7];                    // 表示データ起動番号
        private string[] holdDataString = new string[7];            // 表示データ起動番号文字列

        //   判定
        private byte judgmentType;                                  // 判定　タイプ（非/荷重/変位/OR/AND/図形/キャビティ内）
        /// <summary>
        /// Judgment settings start at ILLEGAL_VALUE, the same sentinel used for missing data.
        /// </summary>
        private double[] judgmentValue = { ILLEGAL_VALUE, ILLEGAL_VALUE, ILLEGAL_VALUE, ILLEGAL_VALUE };    // 判定設定値
        private double[] judgmentCpValue = { ILLEGAL_VALUE, ILLEGAL_VALUE, ILLEGAL_VALUE, ILLEGAL_VALUE };  // キャビティ内判定データ
        /// <summary>
        /// Rebuilt by setStatisticsData as counts of checked hold points per judgment code, slot
        /// index equal to the code.
        /// </summary>
        private int[] judgmentSize = new int[7];                    //   不採用、OK、NG、G1、G2、H1、H2
        private double[] judgmentZone = new double[12];             // ゾーン判定値
        private byte[] judgmentZoneResult = new byte[3];            // ゾーン判定結果

        //   ７：３画面表示
        private int graphDiv = 2;               //   0: ７：３，1: １：１， 2：３３３３

        //   グラフ設定
        private byte[] graphType = { 0,4, 5 };          //   グラフ（カウント/ピークホールド/時間/荷重/変位/変位X荷重）
        /// <summary>
        /// Per-panel axis limits; the Min arrays start at zero. Defaults pair with graphType {0, 4,
        /// 5}: panel 0 gets an X maximum of 5000, and panels 1 and 2 get 10. adjustSignalRange
        /// overwrites a panel's limits only when its graphRangeAdjust flag is set.
        /// </summary>
        private double[] graphXMax = { 5000d,10.0, 10.0 };       //   時間Ｘ軸最大・最少値（グラフ毎に設定する）
        private double[] graphXMin = new double[graphSize];       //   時間Ｘ軸最大・最少値（グラフ毎に設定する）
        private byte[] graphXDiv = { 10, 10, 10 };     //   時間Ｘ軸分割数（グラフ毎に設定する）
        private double[] graphYMax = { 100.0, 100.0, 100.0 };    //   時間Ｙ軸最大・最少値（グラフ毎に設定する）
        private double[] graphYMin = new double[graphSize];    //   時間Ｙ軸最大・最少値（グラフ毎に設定する）
        private byte[] graphYDiv = { 10, 10, 10 };     //   時間Ｙ軸分割数（グラフ毎に設定する）
        /// <summary>
        /// Per-panel flag; adjustSignalRange leaves a panel's axes untouched while its flag is
        /// false.
        /// </summary>
        private bool[] graphRangeAdjust = new bool[graphSize];  //   連動調整（グラフ毎に設定する）

        //   グラフ信号設定
        private double[] graphSignalMax = { 10d, 5000.0, 100.0, 100.0 };      //   各信号最大値（時間/カウント/荷重/変位）
        /// <summary>
        /// Per-signal limits. Manual mode copies them onto panel axes, and auto stroke mode in
        /// adjustStrokeRange writes its scanned extremes back into slot 3.
        /// </summary>
        private double[] graphSignalMin = new double[signalSize];      //   各信号最小値（時間/カウント/荷重/変位）
        private byte[] graphSignalDiv = { 10, 10, 10, 10 };    //   各信号分割数  （時間/カウント/荷重/変位）
        /// <summary>
        /// Per-signal choice between scanning the data (true) and copying the manual limits
        /// (false), read by each adjust method.
        /// </summary>
        private bool[] graphSignalAuto = new bool[signalSize];  //   オート（時間/カウント/荷重/変位）

        //   保持演算設定
        private double holdLoadMax = 0d;                //   荷重最大値
        private double holdLoadMin = 0d;                //   荷重最小値
        private double holdLoadMean = 0d;               //   荷重平均
        private double holdLoadVar = 0d;                //   荷重分散
        private double holdLoadStaDev = 0d;             //   荷重標準偏差
        private double holdStrokeMax = 0d;              //   変位最大値
        private double holdStrokeMin = 0d;              //   変位最小値
        private double holdStrokeMean = 0d;             //   変位平均
        private double holdStrokeVar = 0d;              //   変位分散
        private double holdStrokeStaDev = 0d;           //   変位標準偏差
        /// <summary>
        /// Sentinel meaning missing or invalid. Data equal to it are skipped everywhere, so a
        /// genuine reading of exactly 100000 would be skipped too. StringToDouble returns it on
        /// parse failure, and StringToInt returns it cast to 100000.
        /// </summary>
        internal const double ILLEGAL_VALUE = 100000d;  //   計算不正値

        //   標準設定
        //   SigmaV
        private int holdSigmaCoeff = 3;                 //   SigmaV係数保存（３，４，５）

        // その他
        // グラフカーソル
        private Point graphCursorXStart = new Point(-1, -1);
        /// <summary>
        /// All four cursor points start at (-1, -1); this class only stores them and never reads
        /// them.
        /// </summary>
        private Point graphCursorXEnd = new Point(-1, -1);
        private Point graphCursorYStart = new Point(-1, -1);
        private Point graphCursorYEnd = new Point(-1, -1);

        public string FolderOpenPath
        {
            get { return this.folderOpenPath; }
            set { this.folderOpenPath = value; }
        }

        /// <summary>
        /// The getter returns the live buffer, so writes through it change this object. The setter
        /// copies into the existing 262144-element buffer: a longer source throws, and a shorter
        /// one leaves the trailing entries as they were.
        /// </summary>
        public double[] LoadData
        {
            get
            {
                return this.loadData;
            }
            set
            {
                value.CopyTo(this.loadData, 0);
            }
        }

        /// <summary>
        /// Same live getter and copy-in setter as LoadData.
        /// </summary>
        public double[] StrokeData
        {
            get
            {
                return this.strokeData;
            }
            set
            {
                value.CopyTo(this.strokeData, 0);
            }
        }

        public int RawDataSize
        {
            get { return this.rawDataSize; }
            set { this.rawDataSize = value; }
        }

        public byte RawDataChannel
        {
            get { return this.rawDataChannel; }
            set { this.rawDataChannel = value; }
        }

        public int RawDisplayIndex
        {
            get { return this.rawDisplayIndex; }
            set { this.rawDisplayIndex = value; }
        }

        public int RawDataFilter
        {
            get { return this.rawDataFilter; }
            set { this.rawDataFilter = value; }
        }

        /// <summary>
        /// The hold arrays use the same live-getter, copy-in-setter pattern, sized to 262144
        /// entries.
        /// </summary>
        public double[] HoldLoadData
        {
            get
            {
                return this.holdLoadData;
            }
            set
            {
                value.CopyTo(this.holdLoadData, 0);
            }
        }

        public double[] HoldStrokeData
        {
            get
            {
                return this.holdStrokeData;
            }
            set
            {
                value.CopyTo(this.holdStrokeData, 0);
            }
        }

        /// <summary>
        /// Whatever is copied in here becomes the index source for judgmentSize in
        /// setStatisticsData, so every entry read there must be 0 to 6.
        /// </summary>
        public byte[] JudgmentResult
        {
            get
            {
                return this.judgmentResult;
            }
            set
            {
                value.CopyTo(this.judgmentResult, 0);
            }
        }

        public bool[] HoldCheckedData
        {
            get
            {
                return this.holdCheckedData;
            }
            set
            {
                value.CopyTo(this.holdCheckedData, 0);
            }
        }

        public int HoldDataSize
        {
            get { return this.holdDataSize; }
            set { this.holdDataSize = value; }
        }

        /// <summary>
        /// Read back as the count axis maximum in auto mode; setStatisticsData does not update it.
        /// </summary>
        public int HoldCheckedDataSize
        {
            get { return this.holdCheckedDataSize; }
            set
            {
                this.holdCheckedDataSize = value;
            }
        }

        /// <summary>
        /// Copies into the seven-element array, so a source longer than seven throws.
        /// </summary>
        public int[] HoldDataScan
        {
            get
            {
                return this.holdDataScan;
            }
            set
            {
                value.CopyTo(this.holdDataScan, 0);
            }
        }

        public string[] HoldDataString
        {
            get
            {
                return this.holdDataString;
            }
            set
            {
                value.CopyTo(this.holdDataString, 0);
            }
        }

        public int HoldDataScanSize
        {
            get { return this.holdDataScanSize; }
            set
            {
                this.holdDataScanSize = value;
            }
        }

        /// <summary>
        /// Stored only; no shown method branches on it.
        /// </summary>
        public byte JudgmentType
        {
            get { return this.judgmentType; }
            set { this.judgmentType = value; }
        }

        /// <summary>
        /// No setter: callers change judgment settings by writing elements of the returned array.
        /// </summary>
        public double[] JudgmentValue
        {
            get { return this.judgmentValue; }
        }

        public double[] JudgmentCpValue
        {
            get { return this.judgmentCpValue; }
        }

        /// <summary>
        /// Returns the live tally array that setStatisticsData refills on each call with data.
        /// </summary>
        public int[] JudgmentSize
        {
            get { return this.judgmentSize; }
        }

        public double[] JudgmentZone
        {
            get { return this.judgmentZone; }
        }

        public byte[] JudgmentZoneResult
        {
            get { return this.judgmentZoneResult; }
        }

        /// <summary>
        /// Loaded from and saved to the default file. A non-numeric line in the file loads as
        /// 100000 through StringToInt.
        /// </summary>
        public int GraphDiv
        {
            get { return this.graphDiv; }
            set
            {
                this.graphDiv = value;
            }
        }

        /// <summary>
        /// Like the other settings arrays, there is no setter; callers edit elements in place, and
        /// those edits are what SaveDefaultSetting writes out.
        /// </summary>
        public byte[] GraphType
        {
            get { return this.graphType; }
        }

        public double[] GraphXMax
        {
            get { return this.graphXMax; }
        }

        public double[] GraphXMin
        {
            get { return this.graphXMin; }
        }

        public byte[] GraphXDiv
        {
            get { return this.graphXDiv; }
        }

        public double[] GraphYMax
        {
            get { return this.graphYMax; }
        }

        public double[] GraphYMin
        {
            get { return this.graphYMin; }
        }

        public byte[] GraphYDiv
        {
            get { return this.graphYDiv; }
        }

        public bool[] GraphRangeAdjust
        {
            get { return this.graphRangeAdjust; }
        }

        public double[] GraphSignalMax
        {
            get { return this.graphSignalMax; }
        }

        public double[] GraphSignalMin
        {
            get { return this.graphSignalMin; }
        }

        public byte[] GraphSignalDiv
        {
            get { return this.graphSignalDiv; }
        }

        public bool[] GraphSignalAuto
        {
            get { return this.graphSignalAuto; }
        }

        public double HoldLoadMax
        {
            get { return this.holdLoadMax; }
            set { this.holdLoadMax = value; }
        }

        public double HoldLoadMin
        {
            get { return this.holdLoadMin; }
            set { this.holdLoadMin = value; }
        }

        public double HoldLoadMean
        {
            get { return this.holdLoadMean; }
            set { this.holdLoadMean = value; }
        }

        public double HoldLoadVar
        {
            get { return this.holdLoadVar; }
            set { this.holdLoadVar = value; }
        }

        public double HoldLoadStaDev
        {
            get { return this.holdLoadStaDev; }
            set { this.holdLoadStaDev = value; }
        }

        public double HoldStrokeMax
        {
            get { return this.holdStrokeMax; }
            set { this.holdStrokeMax = value; }
        }

        public double HoldStrokeMin
        {
            get { return this.holdStrokeMin; }
            set { this.holdStrokeMin = value; }
        }

        public double HoldStrokeMean
        {
            get { return this.holdStrokeMean; }
            set { this.holdStrokeMean = value; }
        }

        public double HoldStrokeVar
        {
            get { return this.holdStrokeVar; }
            set { this.holdStrokeVar = value; }
        }

        public double HoldStrokeStaDev
        {
            get { return this.holdStrokeStaDev; }
            set { this.holdStrokeStaDev = value; }
        }

        /// <summary>
        /// Loaded from and saved to the default file with no range check here. A non-numeric line
        /// loads as 100000 through StringToInt.
        /// </summary>
        public int HoldSigmaCoeff
        {
            get { return this.holdSigmaCoeff; }
            set { this.holdSigmaCoeff = value; }
        }

        public Point GraphCursorXStart
        {
            get { return this.graphCursorXStart; }
            set { this.graphCursorXStart = value; }
        }

        public Point GraphCursorXEnd
        {
            get { return this.graphCursorXEnd; }
            set { this.graphCursorXEnd = value; }
        }

        public Point GraphCursorYStart
        {
            get { return this.graphCursorYStart; }
            set { this.graphCursorYStart = value; }
        }

        public Point GraphCursorYEnd
        {
            get { return this.graphCursorYEnd; }
            set { this.graphCursorYEnd = value; }
        }

        /// <summary>
        /// Creates the two nested folders under the common application data folder if they are
        /// missing, then reads the settings file there. SaveDefaultSetting writes to the same
        /// folder without creating it, so this method must run first.
        /// </summary>
        public void LoadDefaultSetting()
        {
            string readPath = Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData);

            //  親ディレクトリを作成
            readPath = readPath + @"\TEAC";
            // Each level is checked and created separately, parent first.
            if (!Directory.Exists(readPath))
            {
                System.IO.Directory.CreateDirectory(readPath);
            }

            // 保存先ディレクトリを作成
            readPath = readPath + @"\TDView";
            if (!Directory.Exists(readPath))
            {
                System.IO.Directory.CreateDirectory(readPath);
            }

            //  読み込みデフォルトファイル指定
            readPath = Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData);
            // The path is rebuilt from the root, and it resolves to the folder created above plus
            // the file name.
            readPath = readPath + @"\TEAC\TDView\default_info.prm";

            // With no file, every setting keeps its field initializer.
            if (File.Exists(readPath))
            {
                FileInfo fi = new FileInfo(readPath);
                // Reads with the same Shift_JIS encoding SaveDefaultSetting writes with, so
                // non-ASCII folder paths round-trip.
                StreamReader sr = new StreamReader(fi.OpenRead(), Encoding.GetEncoding("Shift_JIS"));

                string line;    //  ファイル入力文字列
                string[] buf;   //  入力文字列格納配列

                // Lines are read strictly in the order SaveDefaultSetting writes them. If the file
                // ends early, that setting and every later one keep their current values. A line
                // with fewer comma fields than the indexes used throws IndexOutOfRangeException. A
                // field that fails to parse falls back through its StringTo helper: byte 0, bool
                // false, double ILLEGAL_VALUE.
                if ((line = sr.ReadLine()) != null)                 //  グラフ設定
                {
                    buf = line.Split(',');
                    graphType[0] = this.StringToByte(buf[0]);      //  上段グラフ
                    graphType[1] = this.StringToByte(buf[1]);      //  下段左グラフ
                    graphType[2] = this.StringToByte(buf[2]);      //  下段右グラフ

                }
                if ((line = sr.ReadLine()) != null)                 //  グラフX軸最大値
                {
                    buf = line.Split(',');
                    // Doubles are parsed with the current culture, the same culture ToString uses
                    // when saving.
                    graphXMax[0] = this.StringToDouble(buf[0]);    //  上段グラフ
                    graphXMax[1] = this.StringToDouble(buf[1]);    //  下段左グラフ
                    graphXMax[2] = this.StringToDouble(buf[2]);    //  下段右グラフ
                }
                if ((line = sr.ReadLine()) != null)                 //  グラフX軸最小値
                {
                    buf = line.Split(',');
                    graphXMin[0] = this.StringToDouble(buf[0]);    //  上段グラフ
                    graphXMin[1] = this.StringToDouble(buf[1]);    //  下段左グラフ
                    graphXMin[2] = this.StringToDouble(buf[2]);    //  下段右グラフ

                }
                if ((line = sr.ReadLine()) != null)                 //  グラフX軸分割数
                {
                    buf = line.Split(',');
                    graphXDiv[0] = this.StringToByte(buf[0]);      //  上段グラフ
                    graphXDiv[1] = this.StringToByte(buf[1]);      //  下段左グラフ
                    graphXDiv[2] = this.StringToByte(buf[2]);      //  下段右グラフ 
                }
                 if ((line = sr.ReadLine()) != null)                 //  グラフY軸最大値
                {
                    buf = line.Split(',');
                    graphYMax[0] = this.StringToDouble(buf[0]);    //  上段グラフ
                    graphYMax[1] = this.StringToDouble(buf[1]);    //  下段左グラフ
                    graphYMax[2] = this.StringToDouble(buf[2]);    //  下段右グラフ
                }
                if ((line = sr.ReadLine()) != null)                 //  グラフY軸最小値
                {
                    buf = line.Split(',');
                    graphYMin[0] = this.StringToDouble(buf[0]);    //  上段グラフ
                    graphYMin[1] = this.StringToDouble(buf[1]);    //  下段左グラフ
                    graphYMin[2] = this.StringToDouble(buf[2]);    //  下段右グラフ

                }
                if ((line = sr.ReadLine()) != null)                 //  グラフY軸分割数
                {
                    buf = line.Split(',');
                    graphYDiv[0] = this.StringToByte(buf[0]);      //  上段グラフ
                    graphYDiv[1] = this.StringToByte(buf[1]);      //  下段左グラフ
                    graphYDiv[2] = this.StringToByte(buf[2]);      //  下段右グラフ 
                }
                 if ((line = sr.ReadLine()) != null)                 //  グラフ領域連動調整
                {
                    buf = line.Split(',');
                    // StringToBool reads the True/False text SaveDefaultSetting writes; anything
                    // else gives false.
                    graphRangeAdjust[0] = this.StringToBool(buf[0]);  //  上段グラフ
                    graphRangeAdjust[1] = this.StringToBool(buf[1]);  //  下段左グラフ
                    graphRangeAdjust[2] = this.StringToBool(buf[2]);  //  下段右グラフ
                }
                if ((line = sr.ReadLine()) != null)                 //  信号最大値
                {
                    buf = line.Split(',');
                    // Signal lines carry four fields in the order time, count, load, stroke, one
                    // more than the panel lines.
                    graphSignalMax[0] = this.StringToDouble(buf[0]);  //  時間信号
                    graphSignalMax[1] = this.StringToDouble(buf[1]);  //  カウント信号
                    graphSignalMax[2] = this.StringToDouble(buf[2]);  //  荷重信号
                    graphSignalMax[3] = this.StringToDouble(buf[3]);  //  変位信号
                }
                if ((line = sr.ReadLine()) != null)                 //  信号最小値
                {
                    buf = line.Split(',');
                    graphSignalMin[0] = this.StringToDouble(buf[0]);  //  時間信号
                    graphSignalMin[1] = this.StringToDouble(buf[1]);  //  カウント信号
                    graphSignalMin[2] = this.StringToDouble(buf[2]);  //  荷重信号
                    graphSignalMin[3] = this.StringToDouble(buf[3]);  //  変位信号
                }
                if ((line = sr.ReadLine()) != null)                 //  信号分割数
                {
                    buf = line.Split(',');
                    graphSignalDiv[0] = this.StringToByte(buf[0]);  //  時間信号
                    graphSignalDiv[1] = this.StringToByte(buf[1]);  //  カウント信号
                    graphSignalDiv[2] = this.StringToByte(buf[2]);  //  荷重信号
                    graphSignalDiv[3] = this.StringToByte(buf[3]);  //  変位信号
                }
                if ((line = sr.ReadLine()) != null)                 //  信号オート
                {
                    buf = line.Split(',');
                    graphSignalAuto[0] = this.StringToBool(buf[0]);  //  時間信号
                    graphSignalAuto[1] = this.StringToBool(buf[1]);  //  カウント信号
                    graphSignalAuto[2] = this.StringToBool(buf[2]);  //  荷重信号
                    graphSignalAuto[3] = this.StringToBool(buf[3]);  //  変位信号
                }
                // The whole line is kept without splitting, so a folder path containing commas is
                // read back intact.
                if ((line = sr.ReadLine()) != null)                 //  選択フォルダ
                {
                    folderOpenPath = line;//  選択フォルダ
                }
                if ((line = sr.ReadLine()) != null)                 //  SigmaV係数
                {
                    // A non-numeric line gives 100000, not 0, because StringToInt uses the
                    // sentinel on failure.
                    this.holdSigmaCoeff = StringToInt(line);        //  SigmaV係数
                }
                if ((line = sr.ReadLine()) != null)                 //  画面分割
                {
                    this.graphDiv = StringToInt(line);              //  画面分割
                }
                // Closed only on the normal path, after the last expected line.
                sr.Close();
            }
        }

        /// <summary>
        /// Overwrites the settings file (append false) with fifteen lines in the order
        /// LoadDefaultSetting reads: seven panel lines of three fields, the range-adjust line, four
        /// signal lines of four fields, then the folder path, the SigmaV coefficient and the screen
        /// split. The target folder must already exist, or StreamWriter throws
        /// DirectoryNotFoundException.
        /// </summary>
        public void SaveDefaultSetting()
        {
            string path = System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.CommonApplicationData);
            path = path + @"\TEAC\TDView\default_info.prm";

            //  ファイル書き出し用StreamWriter
            System.IO.StreamWriter sw = new System.IO.StreamWriter(
                path, false,
                System.Text.Encoding.GetEncoding("Shift_JIS"));

            string outLine;

              //------  グラフ設定  ------
            outLine = graphType[0].ToString();           //  上段グラフ
            // Fields are joined with commas and no spaces; for example, graphType {0, 4, 5} is
            // written as 0,4,5.
            outLine += ",";
            outLine += graphType[1].ToString();           //  下段左グラフ
            outLine += ",";
            outLine += graphType[2].ToString();           //  下段右グラフ
            // Each group is one line, so the line position alone identifies the setting when it is
            // loaded.
            sw.WriteLine(outLine);
            //------  グラフX軸最大値  ------
            outLine = graphXMax[0].ToString();           //  上段グラフ
            outLine += ",";
            outLine += graphXMax[1].ToString();           //  下段左グラフ
            outLine += ",";
            outLine += graphXMax[2].ToString();           //  下段右グラフ
            sw.WriteLine(outLine);
            //------  グラフX軸最小値  ------
            outLine = graphXMin[0].ToString();           //  上段グラフ
            outLine += ",";
            outLine += graphXMin[1].ToString();           //  下段左グラフ
            outLine += ",";
            outLine += graphXMin[2].ToString();           //  下段右グラフ
            sw.WriteLine(outLine);
            //------  グラフX軸分割数  ------
            outLine = graphXDiv[0].ToString();           //  上段グラフ
            outLine += ",";
            outLine += graphXDiv[1].ToString();           //  下段左グラフ
            outLine += ",";
            outLine += graphXDiv[2].ToString();           //  下段右グラフ
            sw.WriteLine(outLine);
              //------  グラフY軸最大値  ------
            outLine = graphYMax[0].ToString();           //  上段グラフ
            outLine += ",";
            outLine += graphYMax[1].ToString();           //  下段左グラフ
            outLine += ",";
            outLine += graphYMax[2].ToString();           //  下段右グラフ
            sw.WriteLine(outLine);
            //------  グラフY軸最小値  ------
            outLine = graphYMin[0].ToString();           //  上段グラフ
            outLine += ",";
            outLine += graphYMin[1].ToString();           //  下段左グラフ
            outLine += ",";
            outLine += graphYMin[2].ToString();           //  下段右グラフ
            sw.WriteLine(outLine);
            //------  グラフY軸分割数  ------
            outLine = graphYDiv[0].ToString();           //  上段グラフ
            outLine += ",";
            outLine += graphYDiv[1].ToString();           //  下段左グラフ
            outLine += ",";
            outLine += graphYDiv[2].ToString();           //  下段右グラフ
            sw.WriteLine(outLine);
            //------  グラフ領域連動調整  ------
            outLine = graphRangeAdjust[0].ToString();    //  上段グラフ
            outLine += ",";
            outLine += graphRangeAdjust[1].ToString();    //  下段左グラフ
            outLine += ",";
            outLine += graphRangeAdjust[2].ToString();    //  下段右グラフ
            sw.WriteLine(outLine);
            //------  信号最大値  ------
            outLine = graphSignalMax[0].ToString();      //  時間信号
            outLine += ",";
            outLine += graphSignalMax[1].ToString();      //  カウント信号
            outLine += ",";
            outLine += graphSignalMax[2].ToString();      //  荷重信号
            outLine += ",";
            outLine += graphSignalMax[3].ToString();      //  変位信号
            sw.WriteLine(outLine);
            //------  信号最小値  ------
            outLine = graphSignalMin[0].ToString();      //  時間信号
            outLine += ",";
            outLine += graphSignalMin[1].ToString();      //  カウント信号
            outLine += ",";
            outLine += graphSignalMin[2].ToString();      //  荷重信号
            outLine += ",";
            outLine += graphSignalMin[3].ToString();      //  変位信号
            sw.WriteLine(outLine);
            //------  信号分割数  ------
            outLine = graphSignalDiv[0].ToString();      //  時間信号
            outLine += ",";
            outLine += graphSignalDiv[1].ToString();      //  カウント信号
            outLine += ",";
            outLine += graphSignalDiv[2].ToString();      //  荷重信号
            outLine += ",";
            outLine += graphSignalDiv[3].ToString();      //  変位信号
            sw.WriteLine(outLine);
            //------  信号オート  ------
            outLine = graphSignalAuto[0].ToString();      //  時間信号
            outLine += ",";
            outLine += graphSignalAuto[1].ToString();      //  カウント信号
            outLine += ",";
            outLine += graphSignalAuto[2].ToString();      //  荷重信号
            outLine += ",";
            outLine += graphSignalAuto[3].ToString();      //  変位信号
            sw.WriteLine(outLine);
            //------  選択フォルダ  ------
            outLine = folderOpenPath;                    //  選択フォルダ
            // The path is written raw on its own line, which is why the loader reads it back
            // unsplit.
            sw.WriteLine(outLine);
            //------  SigmaV係数  ------
            outLine = holdSigmaCoeff.ToString();                    //  SigmaV係数
            sw.WriteLine(outLine);
            //------  画面分割  ------
            outLine = graphDiv.ToString();                          //  画面分割
            // The screen split comes last. An older, shorter file simply leaves it at its current
            // value when loaded.
            sw.WriteLine(outLine);
            //  ファイルを閉じる
            sw.Close();
        }
        /// <summary>
        /// 保持データの統計値を算出する
        /// </summary>
        public void setStatisticsData()
        {
            // With no hold points, the method returns with the tallies and statistics still
            // holding their previous values.
            if (holdDataSize == 0)
            {
                return;
            }

            // Tallies are cleared before the loops count the current adopted points.
            this.judgmentSize[0] = 0;
            this.judgmentSize[1] = 0;
            this.judgmentSize[2] = 0;
            this.judgmentSize[3] = 0;
            this.judgmentSize[4] = 0;
            this.judgmentSize[5] = 0;
            this.judgmentSize[6] = 0;

            // All statistics are zeroed first; if no valid adopted point exists, they stay zero.
            this.holdLoadMax = 0.0;
            this.holdLoadMin = 0.0;
            this.holdLoadMean = 0.0;
            this.holdLoadVar = 0.0;
            this.holdLoadStaDev = 0.0;
            this.holdStrokeMax = 0.0;
            this.holdStrokeMin = 0.0;
            this.holdStrokeMean = 0.0;
            this.holdStrokeVar = 0.0;
            this.holdStrokeStaDev = 0.0;

            // countData counts checked points where load or stroke is valid; each signal's mean and
            // variance divide by its own count of valid values.
            int countData = 0;//レンジ内測定数
            // Valid-value counts per signal. A count of zero tells the second loop that this
            // signal has not been seeded yet.
            int countLoad = 0;//荷重有効数
            int countStroke = 0;//変位有効数
            // Starting past the end means that when no checked point exists, the loops starting at
            // startIndex + 1 do nothing.
            int startIndex = this.holdDataSize;//測定開始ポイント
            // Seeds max, min and mean from the first checked point holding a valid load or stroke,
            // then stops scanning. A signal not valid there is seeded by its first valid value below.
            for (int i = 0; i < this.holdDataSize; i++)
            {
                //レンジ内のみ演算
                if (this.holdCheckedData[i])
                {
                    // Assigns rather than accumulates, so this point's value becomes the starting
                    // max, min and running sum.
                    if (this.holdLoadData[i] != ILLEGAL_VALUE)
                    {
                        this.holdLoadMax = this.holdLoadData[i];
                        this.holdLoadMin = this.holdLoadData[i];
                        this.holdLoadMean = this.holdLoadData[i];
                        countLoad++;
                    }
                    if (this.holdStrokeData[i] != ILLEGAL_VALUE)
                    {
                        this.holdStrokeMax = this.holdStrokeData[i];
                        this.holdStrokeMin = this.holdStrokeData[i];
                        this.holdStrokeMean = this.holdStrokeData[i];
                        countStroke++;
                    }


                    // Every checked point this loop visits is tallied, including checked points
                    // before the seed that hold neither value.
                    this.judgmentSize[judgmentResult[i]]++;
                    // Ends at the seed point, or at the last checked point when no seed exists; in
                    // the no-seed case countData stays zero and the method returns below.
                    startIndex = i;
                    if (this.holdLoadData[i] != ILLEGAL_VALUE || this.holdStrokeData[i] != ILLEGAL_VALUE)
                    {
                        countData++;
                        break;
                    }
                }


            }

            // Continues after the seed point. Max and min are tested with else-if, which is enough
            // because both start from the seed value, or from the signal's first valid value when
            // it had none at the seed point.
            for (int i = startIndex + 1; i < this.holdDataSize; i++)
            {
                //レンジ内のみ演算
                if (this.holdCheckedData[i])
                {
                    if (this.holdLoadData[i] != ILLEGAL_VALUE)
                    {
                        // A count of zero means load was missing at the seed point. This first
                        // valid value seeds max and min, and the mean field is still 0, so the +=
                        // below starts a plain sum.
                        if (countLoad == 0)
                        {
                            this.holdLoadMax = this.holdLoadData[i];
                            this.holdLoadMin = this.holdLoadData[i];
                        }
                        else if (this.holdLoadMax < this.holdLoadData[i])
                        {
                            this.holdLoadMax = this.holdLoadData[i];
                        }
                        else if (this.holdLoadMin > this.holdLoadData[i])
                        {
                            this.holdLoadMin = this.holdLoadData[i];
                        }
                        // Builds the sum of valid adopted values; it becomes the mean after the
                        // division below.
                        this.holdLoadMean += this.holdLoadData[i];
                        countLoad++;
                    }
                    if (this.holdStrokeData[i] != ILLEGAL_VALUE)
                    {
                        if (countStroke == 0)
                        {
                            this.holdStrokeMax = this.holdStrokeData[i];
                            this.holdStrokeMin = this.holdStrokeData[i];
                        }
                        else if (this.holdStrokeMax < this.holdStrokeData[i])
                        {
                            this.holdStrokeMax = this.holdStrokeData[i];
                        }
                        else if (this.holdStrokeMin > this.holdStrokeData[i])
                        {
                            this.holdStrokeMin = this.holdStrokeData[i];
                        }
                        this.holdStrokeMean += this.holdStrokeData[i];
                        countStroke++;
                    }
                    // Checked points after the seed are tallied whether or not they hold valid
                    // data.
                    this.judgmentSize[judgmentResult[i]]++;
                    if (this.holdLoadData[i] != ILLEGAL_VALUE || this.holdStrokeData[i] != ILLEGAL_VALUE)
                    {
                        countData++;
                    }
                }
            }

            //測定がGAPや図形の場合はスキップ
            if (countData == 0)
            {
                // No valid adopted point: the tallies stand, and the statistics stay at the zeros
                // set above.
                return;
            }

            if (countLoad > 0)
            {
                // Mean is sum / count. For example, valid adopted loads 2, 4 and 6 give a sum of
                // 12, a count of 3 and a mean of 4.
                this.holdLoadMean /= countLoad;
            }
            if (countStroke > 0)
            {
                this.holdStrokeMean /= countStroke;
            }


            // The variance sum starts from the seed point's squared deviation, and only for a
            // signal valid there, because the next loop begins after the seed.
            if (this.holdLoadData[startIndex] != ILLEGAL_VALUE)
            {
                this.holdLoadVar = Math.Pow(this.holdLoadData[startIndex] - this.holdLoadMean, 2);
            }
            if (this.holdStrokeData[startIndex] != ILLEGAL_VALUE)
            {
                this.holdStrokeVar = Math.Pow(this.holdStrokeData[startIndex] - this.holdStrokeMean, 2);
            }

            // Adds squared deviations over the same checked, valid points that built the mean.
            for (int i = startIndex + 1; i < this.holdDataSize; i++)
            {
                //レンジ内のみ演算
                if (this.holdCheckedData[i])
                {
                    if (this.holdLoadData[i] != ILLEGAL_VALUE)
                    {
                        this.holdLoadVar += Math.Pow(this.holdLoadData[i] - this.holdLoadMean, 2);
                    }
                    if (this.holdStrokeData[i] != ILLEGAL_VALUE)
                    {
                        this.holdStrokeVar += Math.Pow(this.holdStrokeData[i] - this.holdStrokeMean, 2);
                    }
                }
            }
            // Sample variance divides by count - 1. Loads 2, 4, 6 give squared deviations 4, 0, 4,
            // a sum of 8, a variance of 4 and a standard deviation of 2. With a single value the
            // sum is 0, so variance and deviation both stay 0.
            if (countLoad > 1)
            {
                this.holdLoadVar /= (countLoad - 1);
                this.holdLoadStaDev = Math.Pow(this.holdLoadVar, 0.5);
            }
            if (countStroke > 1)
            {
                this.holdStrokeVar /= (countStroke - 1);
                this.holdStrokeStaDev = Math.Pow(this.holdStrokeVar, 0.5);
            }
        }
        /// <summary>
        /// 保持演算範囲をグラフ設定に反映
        /// </summary>
        public void adjustSignalRange(int panelNo)
        {
            //範囲ロック時、グラフ設定の変更を行う
            if (this.graphRangeAdjust[panelNo])
            {
                // Types 0 to 3 put count on X, with hold load (types 0 and 2) or hold stroke
                // (types 1 and 3) on Y. Types 4 and 5 put time on X with load or stroke on Y. Type
                // 6 puts stroke on X and load on Y. Any other type leaves the axes unchanged.
                switch (graphType[panelNo])
                {
                    case 0://カウント、HPL
                        this.adjustCountRange(panelNo);
                        this.adjustHoldLoadRange(panelNo);
                        break;
                    case 1://カウント、HPS
                        this.adjustCountRange(panelNo);
                        this.adjustHoldStrokeRange(panelNo);
                        break;
                    case 2://カウント、HPD
                        this.adjustCountRange(panelNo);
                        this.adjustHoldLoadRange(panelNo);
                        break;
                    case 3://カウント、HPD
                        this.adjustCountRange(panelNo);
                        this.adjustHoldStrokeRange(panelNo);
                        break;
                    case 4://時間、荷重
                        this.adjustTimeRange(panelNo);
                        this.adjustLoadRange(panelNo);
                        break;
                    case 5://時間、変位
                        this.adjustTimeRange(panelNo);
                        // false routes the stroke range to the Y axis; type 6 passes true to put
                        // it on X.
                        this.adjustStrokeRange(panelNo, false);
                        break;
                    case 6://変位、荷重
                        this.adjustStrokeRange(panelNo, true);
                        this.adjustLoadRange(panelNo);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 時間の範囲調整
        /// </summary>
        /// <param name="panelNo"></param>
        private void adjustTimeRange(int panelNo)
        {
            //オートの場合は自由に設定
            if (this.graphSignalAuto[0])
            {
                // In auto mode the X range runs from 0 to the raw length in seconds at 2000
                // samples per second; for example, 4000 samples give 0 to 2.0.
                this.graphXMin[panelNo] = 0;//スタート時刻
                this.graphXMax[panelNo] = this.rawDataSize / 2000.0;//データサイズ
            }
            else//マニュアル設定時はを自動で変更しないので、値を退避
            {
                // In manual mode the time signal's limits are copied onto the panel's X axis.
                this.graphXMin[panelNo] = graphSignalMin[0];
                this.graphXMax[panelNo] = graphSignalMax[0];
            }
            //グラフ上の分割数
            this.graphXDiv[panelNo] = graphSignalDiv[0];
        }
        /// <summary>
        /// カウントの範囲調整
        /// </summary>
        /// <param name="panelNo"></param>
        private void adjustCountRange(int panelNo)
        {
            //オートの場合は自由に設定
            if (this.graphSignalAuto[1])
            {
                // In auto mode the count axis runs from 0 to HoldCheckedDataSize, as last set by a
                // caller.
                this.graphXMin[panelNo] = 0;//スタート時刻
                this.graphXMax[panelNo] = this.HoldCheckedDataSize;//データサイズ
            }
            else//マニュアル設定時はを自動で変更しないので、値を退避
            {
                this.graphXMin[panelNo] = graphSignalMin[1];
                this.graphXMax[panelNo] = graphSignalMax[1];
            }
            //グラフ上の分割数
            this.graphXDiv[panelNo] = graphSignalDiv[1];

        }
        /// <summary>
        /// 荷重の範囲調整
        /// </summary>
        /// <param name="panelNo"></param>
        private void adjustLoadRange(int panelNo)
        {
            //オートの場合は自由に設定
            if (this.graphSignalAuto[2])
            {
                // Both extremes are seeded from element 0, which the loop also visits first, so
                // the else-if cannot miss a new minimum.
                double tempMax = this.loadData[0];
                double tempMin = this.loadData[0];
                //ループ回数の設定
                int loopEnd = this.rawDataSize / this.rawDataFilter;
                // Scans rawDataSize / rawDataFilter entries; for example, 10000 samples with a
                // filter of 4 scan indices 0 to 2499. If the quotient is 0, both limits are
                // loadData[0].
                for (int i = 0; i < loopEnd; i++)
                {
                    if (tempMax < this.loadData[i])
                    {
                        tempMax = this.loadData[i];
                    }
                    else if (tempMin > this.loadData[i])
                    {
                        tempMin = this.loadData[i];
                    }
                }
                // Auto load writes only the panel's Y limits, unlike auto stroke, which also
                // writes the signal's stored limits.
                this.graphYMin[panelNo] = tempMin;
                this.graphYMax[panelNo] = tempMax;

            }
            else//マニュアル設定時はを自動で変更しないので、値を退避
            {
                this.graphYMin[panelNo] = graphSignalMin[2];
                this.graphYMax[panelNo] = graphSignalMax[2];

            }
            //グラフ上の分割数
            this.graphYDiv[panelNo] = graphSignalDiv[2];
        }
        /// <summary>
        /// 変位の範囲調整
        /// </summary>
        /// <param name="panelNo"></param>
        /// <param name="xData"></param>
        private void adjustStrokeRange(int panelNo, bool xData)
        {
            //オートの場合は自由に設定
            if (this.graphSignalAuto[3])
            {
                // Same seeding and scan length as the load scan, over the stroke buffer.
                double tempMax = this.strokeData[0];
                double tempMin = this.strokeData[0];
                //ループ回数の設定
                int loopEnd = this.rawDataSize / this.rawDataFilter;
                for (int i = 0; i < loopEnd; i++)
                {
                    if (tempMax < this.strokeData[i])
                    {
                        tempMax = this.strokeData[i];
                    }
                    else if (tempMin > this.strokeData[i])
                    {
                        tempMin = this.strokeData[i];
                    }
                }

                // In auto mode the stroke extremes are written into the stroke signal slot (index
                // 3).
                this.graphSignalMin[3] = tempMin;
                // These writes replace the manual stroke limits, so a later switch to manual mode
                // copies these scanned values instead of the earlier settings.
                this.graphSignalMax[3] = tempMax;

                // true applies the range to the X axis (type 6), false to the Y axis (type 5); the
                // X or Y division count follows the same choice.
                if (xData)
                {
                    this.graphXMin[panelNo] = tempMin;
                    this.graphXMax[panelNo] = tempMax;
                    this.graphXDiv[panelNo] = this.graphSignalDiv[3];
                }
                else
                {
                    this.graphYMin[panelNo] = tempMin;
                    this.graphYMax[panelNo] = tempMax;
                    this.graphYDiv[panelNo] = this.graphSignalDiv[3];
                }
            }
            else//マニュアル設定時はを自動で変更しないので、値を退避
            {
                // In manual mode the stroke signal's limits and divisions are copied to the chosen
                // axis.
                if (xData)
                {
                    this.graphXMin[panelNo] = this.graphSignalMin[3];
                    this.graphXMax[panelNo] = this.graphSignalMax[3];
                    this.graphXDiv[panelNo] = this.graphSignalDiv[3];
                }
                else
                {
                    this.graphYMin[panelNo] = this.graphSignalMin[3];
                    this.graphYMax[panelNo] = this.graphSignalMax[3];
                    this.graphYDiv[panelNo] = this.graphSignalDiv[3];
                }
            }
        }
        /// <summary>
        /// 保持荷重最大最小の調整
        /// </summary>
        /// <param name="panelNo"></param>
        private void adjustHoldLoadRange(int panelNo)
        {
            //オートの場合は自由に設定
            if (this.graphSignalAuto[2])
            {
                // Starting at the sentinel lets the method tell afterwards whether any adopted,
                // valid load was found.
                double tempMax = ILLEGAL_VALUE;
                double tempMin = ILLEGAL_VALUE;

                // Finds the first point that is both adopted and valid and uses its value as the
                // seed.
                for (int i = 0; i < this.holdDataSize; i++)
                {
                    //最初の採用データで初期化
                    if (this.holdLoadData[i] != ILLEGAL_VALUE && this.holdCheckedData[i])
                    {
                        tempMax = this.holdLoadData[i];
                        tempMin = this.holdLoadData[i];
                        break;
                    }
                }

                // Rescans from index 0, so the seed point is compared again; this cannot change
                // the result.
                for (int i = 0; i < this.holdDataSize; i++)
                {
                    //レンジ内のみ演算
                    if (this.holdLoadData[i] != ILLEGAL_VALUE && this.holdCheckedData[i])
                    {
                        if (tempMax < this.holdLoadData[i])
                        {
                            tempMax = this.holdLoadData[i];
                        }
                        else if (tempMin > this.holdLoadData[i])
                        {
                            tempMin = this.holdLoadData[i];
                        }
                    }
                }

                //採用データが無い場合は未設定
                if (tempMin != ILLEGAL_VALUE)
                {
                    // With no adopted valid load, both temps stay at the sentinel and the panel
                    // keeps its previous Y limits; the division count below is still updated.
                    this.graphYMin[panelNo] = tempMin;

                }
                if (tempMax != ILLEGAL_VALUE)
                {
                    this.graphYMax[panelNo] = tempMax;
                }
                //グラフ上の分割数
                this.graphYDiv[panelNo] = graphSignalDiv[2];
            }
            else//マニュアル設定時はを自動で変更しないので、値を退避
            {
                // In manual mode the load signal's limits and divisions are copied onto the
                // panel's Y axis.
                this.graphYMin[panelNo] = graphSignalMin[2];
                this.graphYMax[panelNo] = graphSignalMax[2];
                this.graphYDiv[panelNo] = graphSignalDiv[2];
            }
        }
        /// <summary>
        /// 保持変位最大最小の調整
        /// </summary>
        /// <param name="panelNo"></param>
        private void adjustHoldStrokeRange(int panelNo)
        {
            //オートの場合は自由に設定
            if (this.graphSignalAuto[3])
            {
                // Same sentinel seeding and rescan as adjustHoldLoadRange, over hold stroke, using
                // the stroke signal's auto flag and divisions.
                double tempMax = ILLEGAL_VALUE;
                double tempMin = ILLEGAL_VALUE;

                for (int i = 0; i < this.holdDataSize; i++)
                {
                    //最初の採用データで初期化
                    if (this.holdStrokeData[i] != ILLEGAL_VALUE && this.holdCheckedData[i])
                    {
                        tempMax = this.holdStrokeData[i];
                        tempMin = this.holdStrokeData[i];
                        break;
                    }
                }

                for (int i = 0; i < this.holdDataSize; i++)
                {
                    //レンジ内のみ演算
                    if (this.holdStrokeData[i] != ILLEGAL_VALUE && this.holdCheckedData[i])
                    {
                        if (tempMax < this.holdStrokeData[i])
                        {
                            tempMax = this.holdStrokeData[i];
                        }
                        else if (tempMin > this.holdStrokeData[i])
                        {
                            tempMin = this.holdStrokeData[i];
                        }
                    }
                }

                //採用データが無い場合は未設定
                if (tempMin != ILLEGAL_VALUE)
                {
                    // With no adopted valid stroke, the panel keeps its previous Y limits.
                    this.graphYMin[panelNo] = tempMin;

                }
                if (tempMax != ILLEGAL_VALUE)
                {
                    this.graphYMax[panelNo] = tempMax;
                }

                //グラフ上の分割数
                this.graphYDiv[panelNo] = graphSignalDiv[3];
            }
            else//マニュアル設定時はを自動で変更しないので、値を退避
            {
                this.graphYMin[panelNo] = graphSignalMin[3];
                this.graphYMax[panelNo] = graphSignalMax[3];
                this.graphYDiv[panelNo] = graphSignalDiv[3];
            }
        }

        /// <summary>
        /// 文字列からbool値を取得
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool StringToBool(string str)
        {
            // bool.Parse accepts True or False in any case, with surrounding whitespace. Any
            // exception, including for null, gives false.
            bool result = false;
            try
            {
                result = bool.Parse(str);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 文字列からbyte値を取得
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private byte StringToByte(string str)
        {
            // Any failure, including out-of-range input such as "300", gives 0.
            byte result = 0;
            try
            {
                result = byte.Parse(str);
            }
            catch
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// 文字列からint値を取得
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private int StringToInt(string str)
        {
            // Failure gives 100000, the sentinel cast to int, not 0, so a damaged coefficient or
            // split line loads as 100000.
            int result = 0;
            try
            {
                result = int.Parse(str);
            }
            catch
            {
                result = (int)ILLEGAL_VALUE;
            }
            return result;
        }
        /// <summary>
        /// 文字列からdouble値を取得
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public double StringToDouble(string str)
        {
            // Spaces become '0' before parsing: " 12.5" becomes "012.5" and parses as 12.5, while
            // "1 5" becomes "105". Any failure, including null input, returns ILLEGAL_VALUE.
            double result = 0;
            try
            {
                result = double.Parse(str.Replace(' ', '0'));
            }
            catch
            {
                result = ILLEGAL_VALUE;
            }
            return result;
        }
    }
}
