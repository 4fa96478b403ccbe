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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openHoldDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openRawDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphDivMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphDiv73MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphDiv11MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphDiv3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signalAutoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeAutoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countAutoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadAutoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strokeAutoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sigmaCoeffMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sigmaCoeff3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sigmaCoeff4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sigmaCoeff5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.graphTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphType0MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphType1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphType2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphType3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphType4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphType5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphType6MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangeAdjustMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.pictureBoxGraph0 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGraph1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGraph2 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.cursorStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.listViewStatistics = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnLoad = new System.Windows.Forms.ColumnHeader();
            this.columnStroke = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1.SuspendLayout();
            this.graphContextMenu.SuspendLayout();
            this.panelGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.settingMenuItem});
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
            // settingMenuItem
            // 
            this.settingMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphDivMenuItem,
            this.signalAutoMenuItem,
            this.sigmaCoeffMenuItem});
            this.settingMenuItem.Name = "settingMenuItem";
            this.settingMenuItem.Text = "設定";
            // 
            // graphDivMenuItem
            // 
            this.graphDivMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphDiv73MenuItem,
            this.graphDiv11MenuItem,
            this.graphDiv3MenuItem});
            this.graphDivMenuItem.Name = "graphDivMenuItem";
            this.graphDivMenuItem.Text = "画面分割";
            this.graphDivMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.graphDivMenuItem_DropDownItemClicked);
            // 
            // graphDiv73MenuItem
            // 
            this.graphDiv73MenuItem.Name = "graphDiv73MenuItem";
            this.graphDiv73MenuItem.Text = "7:3";
            // 
            // graphDiv11MenuItem
            // 
            this.graphDiv11MenuItem.Name = "graphDiv11MenuItem";
            this.graphDiv11MenuItem.Text = "1:1";
            // 
            // graphDiv3MenuItem
            // 
            this.graphDiv3MenuItem.Name = "graphDiv3MenuItem";
            this.graphDiv3MenuItem.Text = "3分割";
            // 
            // signalAutoMenuItem
            // 
            this.signalAutoMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.timeAutoMenuItem,
            this.countAutoMenuItem,
            this.loadAutoMenuItem,
            this.strokeAutoMenuItem});
            this.signalAutoMenuItem.Name = "signalAutoMenuItem";
            this.signalAutoMenuItem.Text = "信号オート";
            this.signalAutoMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.signalAutoMenuItem_DropDownItemClicked);
            // 
            // timeAutoMenuItem
            // 
            this.timeAutoMenuItem.Name = "timeAutoMenuItem";
            this.timeAutoMenuItem.Text = "時間";
            // 
            // countAutoMenuItem
            // 
            this.countAutoMenuItem.Name = "countAutoMenuItem";
            this.countAutoMenuItem.Text = "カウント";
            // 
            // loadAutoMenuItem
            // 
            this.loadAutoMenuItem.Name = "loadAutoMenuItem";
            this.loadAutoMenuItem.Text = "荷重";
            // 
            // strokeAutoMenuItem
            // 
            this.strokeAutoMenuItem.Name = "strokeAutoMenuItem";
            this.strokeAutoMenuItem.Text = "変位";
            // 
            // sigmaCoeffMenuItem
            // 
            this.sigmaCoeffMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sigmaCoeff3MenuItem,
            this.sigmaCoeff4MenuItem,
            this.sigmaCoeff5MenuItem});
            this.sigmaCoeffMenuItem.Name = "sigmaCoeffMenuItem";
            this.sigmaCoeffMenuItem.Text = "SigmaV係数";
            this.sigmaCoeffMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.sigmaCoeffMenuItem_DropDownItemClicked);
            // 
            // sigmaCoeff3MenuItem
            // 
            this.sigmaCoeff3MenuItem.Name = "sigmaCoeff3MenuItem";
            this.sigmaCoeff3MenuItem.Text = "3";
            // 
            // sigmaCoeff4MenuItem
            // 
            this.sigmaCoeff4MenuItem.Name = "sigmaCoeff4MenuItem";
            this.sigmaCoeff4MenuItem.Text = "4";
            // 
            // sigmaCoeff5MenuItem
            // 
            this.sigmaCoeff5MenuItem.Name = "sigmaCoeff5MenuItem";
            this.sigmaCoeff5MenuItem.Text = "5";
            // 
            // graphContextMenu
            // 
            this.graphContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphTypeMenuItem,
            this.rangeAdjustMenuItem});
            this.graphContextMenu.Name = "graphContextMenu";
            this.graphContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.graphContextMenu_Opening);
            // 
            // graphTypeMenuItem
            // 
            this.graphTypeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphType0MenuItem,
            this.graphType1MenuItem,
            this.graphType2MenuItem,
            this.graphType3MenuItem,
            this.graphType4MenuItem,
            this.graphType5MenuItem,
            this.graphType6MenuItem});
            this.graphTypeMenuItem.Name = "graphTypeMenuItem";
            this.graphTypeMenuItem.Text = "グラフ種類";
            this.graphTypeMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.graphTypeMenuItem_DropDownItemClicked);
            // 
            // graphType0MenuItem
            // 
            this.graphType0MenuItem.Name = "graphType0MenuItem";
            this.graphType0MenuItem.Text = "カウント、HPL";
            // 
            // graphType1MenuItem
            // 
            this.graphType1MenuItem.Name = "graphType1MenuItem";
            this.graphType1MenuItem.Text = "カウント、HPS";
            // 
            // graphType2MenuItem
            // 
            this.graphType2MenuItem.Name = "graphType2MenuItem";
            this.graphType2MenuItem.Text = "カウント、HPD";
            // 
            // graphType3MenuItem
            // 
            this.graphType3MenuItem.Name = "graphType3MenuItem";
            this.graphType3MenuItem.Text = "カウント、HPD";
            // 
            // graphType4MenuItem
            // 
            this.graphType4MenuItem.Name = "graphType4MenuItem";
            this.graphType4MenuItem.Text = "時間、荷重";
            // 
            // graphType5MenuItem
            // 
            this.graphType5MenuItem.Name = "graphType5MenuItem";
            this.graphType5MenuItem.Text = "時間、変位";
            // 
            // graphType6MenuItem
            // 
            this.graphType6MenuItem.Name = "graphType6MenuItem";
            this.graphType6MenuItem.Text = "変位、荷重";
            // 
            // rangeAdjustMenuItem
            // 
            this.rangeAdjustMenuItem.Name = "rangeAdjustMenuItem";
            this.rangeAdjustMenuItem.Text = "連動調整";
            this.rangeAdjustMenuItem.Click += new System.EventHandler(this.rangeAdjustMenuItem_Click);
            // 
            // panelGraph
            // 
            this.panelGraph.Controls.Add(this.pictureBoxGraph0);
            this.panelGraph.Controls.Add(this.pictureBoxGraph1);
            this.panelGraph.Controls.Add(this.pictureBoxGraph2);
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 24);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(740, 654);
            this.panelGraph.TabIndex = 2;
            this.panelGraph.Resize += new System.EventHandler(this.panelGraph_Resize);
            // 
            // pictureBoxGraph0
            // 
            this.pictureBoxGraph0.BackColor = System.Drawing.Color.White;
            this.pictureBoxGraph0.ContextMenuStrip = this.graphContextMenu;
            this.pictureBoxGraph0.Name = "pictureBoxGraph0";
            this.pictureBoxGraph0.TabStop = false;
            this.pictureBoxGraph0.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGraph_Paint);
            this.pictureBoxGraph0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraph_MouseClick);
            // 
            // pictureBoxGraph1
            // 
            this.pictureBoxGraph1.BackColor = System.Drawing.Color.White;
            this.pictureBoxGraph1.ContextMenuStrip = this.graphContextMenu;
            this.pictureBoxGraph1.Name = "pictureBoxGraph1";
            this.pictureBoxGraph1.TabStop = false;
            this.pictureBoxGraph1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGraph_Paint);
            this.pictureBoxGraph1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraph_MouseClick);
            // 
            // pictureBoxGraph2
            // 
            this.pictureBoxGraph2.BackColor = System.Drawing.Color.White;
            this.pictureBoxGraph2.ContextMenuStrip = this.graphContextMenu;
            this.pictureBoxGraph2.Name = "pictureBoxGraph2";
            this.pictureBoxGraph2.TabStop = false;
            this.pictureBoxGraph2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGraph_Paint);
            this.pictureBoxGraph2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraph_MouseClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cursorStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 3;
            // 
            // cursorStatusLabel
            // 
            this.cursorStatusLabel.Name = "cursorStatusLabel";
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
            this.listViewStatistics.Size = new System.Drawing.Size(260, 654);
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
            this.Controls.Add(this.panelGraph);
            this.Controls.Add(this.listViewStatistics);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "TDView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.graphContextMenu.ResumeLayout(false);
            this.panelGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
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
        private System.Windows.Forms.ToolStripMenuItem settingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphDivMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphDiv73MenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphDiv11MenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphDiv3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem signalAutoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeAutoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countAutoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadAutoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strokeAutoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sigmaCoeffMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sigmaCoeff3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem sigmaCoeff4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem sigmaCoeff5MenuItem;
        private System.Windows.Forms.ContextMenuStrip graphContextMenu;
        private System.Windows.Forms.ToolStripMenuItem graphTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphType0MenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphType1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphType2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphType3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphType4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphType5MenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphType6MenuItem;
        private System.Windows.Forms.ToolStripMenuItem rangeAdjustMenuItem;
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.PictureBox pictureBoxGraph0;
        private System.Windows.Forms.PictureBox pictureBoxGraph1;
        private System.Windows.Forms.PictureBox pictureBoxGraph2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel cursorStatusLabel;
    }
}
