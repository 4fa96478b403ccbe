using System;
using System.Windows.Forms;

namespace TDView
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class Form1 : Form
    {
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
        }

        /// <summary>
        /// 終了時に設定ファイルを書き出す
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tdInfo.SaveDefaultSetting();
        }
    }
}
