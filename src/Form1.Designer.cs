namespace TDView
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openHoldDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openRawDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewStatistics = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnLoad = new System.Windows.Forms.ColumnHeader();
            this.columnStroke = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openHoldDataMenuItem,
            this.openRawDataMenuItem,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "ファイル";
            // 
            // openHoldDataMenuItem
            // 
            this.openHoldDataMenuItem.Name = "openHoldDataMenuItem";
            this.openHoldDataMenuItem.Text = "保持データを開く...";
            this.openHoldDataMenuItem.Click += new System.EventHandler(this.openHoldDataMenuItem_Click);
            // 
            // openRawDataMenuItem
            // 
            this.openRawDataMenuItem.Name = "openRawDataMenuItem";
            this.openRawDataMenuItem.Text = "生波形データを開く...";
            this.openRawDataMenuItem.Click += new System.EventHandler(this.openRawDataMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "終了";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // listViewStatistics
            // 
            this.listViewStatistics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnLoad,
            this.columnStroke});
            this.listViewStatistics.Dock = System.Windows.Forms.DockStyle.Right;
            this.listViewStatistics.FullRowSelect = true;
            this.listViewStatistics.Location = new System.Drawing.Point(740, 24);
            this.listViewStatistics.Name = "listViewStatistics";
            this.listViewStatistics.Size = new System.Drawing.Size(260, 676);
            this.listViewStatistics.TabIndex = 1;
            this.listViewStatistics.View = System.Windows.Forms.View.Details;
            // 
            // columnName
            // 
            this.columnName.Text = "項目";
            this.columnName.Width = 70;
            // 
            // columnLoad
            // 
            this.columnLoad.Text = "荷重";
            this.columnLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnLoad.Width = 90;
            // 
            // columnStroke
            // 
            this.columnStroke.Text = "変位";
            this.columnStroke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnStroke.Width = 90;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.listViewStatistics);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "TDView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openHoldDataMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openRawDataMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ListView listViewStatistics;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnLoad;
        private System.Windows.Forms.ColumnHeader columnStroke;
    }
}
