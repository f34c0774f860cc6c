namespace iLog
{
    partial class DataloggingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPagePie = new System.Windows.Forms.TabPage();
            this.tabPageAllMemories = new System.Windows.Forms.TabPage();
            this.tabPageMemA = new System.Windows.Forms.TabPage();
            this.tabPageMemB = new System.Windows.Forms.TabPage();
            this.tabPageMemC = new System.Windows.Forms.TabPage();
            this.tabPageMemD = new System.Windows.Forms.TabPage();
            this.tabPageEnvironment = new System.Windows.Forms.TabPage();
            this.tabPageBatteryLevel = new System.Windows.Forms.TabPage();
            this.zedGraphControlPie = new ZedGraph.ZedGraphControl();
            this.pictureBoxPieA = new System.Windows.Forms.PictureBox();
            this.labelPieMemA = new System.Windows.Forms.Label();
            this.pictureBoxPieB = new System.Windows.Forms.PictureBox();
            this.labelPieMemB = new System.Windows.Forms.Label();
            this.pictureBoxPieC = new System.Windows.Forms.PictureBox();
            this.labelPieMemC = new System.Windows.Forms.Label();
            this.pictureBoxPieD = new System.Windows.Forms.PictureBox();
            this.labelPieMemD = new System.Windows.Forms.Label();
            this.zedGraphControlAllMemories = new ZedGraph.ZedGraphControl();
            this.pictureBoxAllMemA = new System.Windows.Forms.PictureBox();
            this.labelAllMemA = new System.Windows.Forms.Label();
            this.pictureBoxAllMemB = new System.Windows.Forms.PictureBox();
            this.labelAllMemB = new System.Windows.Forms.Label();
            this.pictureBoxAllMemC = new System.Windows.Forms.PictureBox();
            this.labelAllMemC = new System.Windows.Forms.Label();
            this.pictureBoxAllMemD = new System.Windows.Forms.PictureBox();
            this.labelAllMemD = new System.Windows.Forms.Label();
            this.pictureBoxAllQuiet = new System.Windows.Forms.PictureBox();
            this.labelAllQuiet = new System.Windows.Forms.Label();
            this.pictureBoxAllSpQuiet = new System.Windows.Forms.PictureBox();
            this.labelAllSpQuiet = new System.Windows.Forms.Label();
            this.pictureBoxAllMusic = new System.Windows.Forms.PictureBox();
            this.labelAllMusic = new System.Windows.Forms.Label();
            this.pictureBoxAllNoise = new System.Windows.Forms.PictureBox();
            this.labelAllNoise = new System.Windows.Forms.Label();
            this.pictureBoxAllSpNoise = new System.Windows.Forms.PictureBox();
            this.labelAllSpNoise = new System.Windows.Forms.Label();
            this.pictureBoxAllWind = new System.Windows.Forms.PictureBox();
            this.labelAllWind = new System.Windows.Forms.Label();
            this.pictureBoxAllOff = new System.Windows.Forms.PictureBox();
            this.labelAllOff = new System.Windows.Forms.Label();
            this.tableLayoutPanelAllEnv = new System.Windows.Forms.TableLayoutPanel();
            this.labelAverageTimeSessionAllMemoriesText = new System.Windows.Forms.Label();
            this.labelAverageTimeSessionAllMemories = new System.Windows.Forms.Label();
            this.zedGraphControlMemA = new ZedGraph.ZedGraphControl();
            this.labelTotalTextA = new System.Windows.Forms.Label();
            this.labelTotalMemA = new System.Windows.Forms.Label();
            this.labelVCTextA = new System.Windows.Forms.Label();
            this.labelLEQTextA = new System.Windows.Forms.Label();
            this.labelStatsTextA = new System.Windows.Forms.Label();
            this.labelMeanVC_A = new System.Windows.Forms.Label();
            this.labelMeanLEQ_A = new System.Windows.Forms.Label();
            this.labelMinVC_A = new System.Windows.Forms.Label();
            this.labelMinLEQ_A = new System.Windows.Forms.Label();
            this.labelMaxVC_A = new System.Windows.Forms.Label();
            this.labelMaxLEQ_A = new System.Windows.Forms.Label();
            this.zedGraphControlMemB = new ZedGraph.ZedGraphControl();
            this.labelTotalTextB = new System.Windows.Forms.Label();
            this.labelTotalMemB = new System.Windows.Forms.Label();
            this.labelVCTextB = new System.Windows.Forms.Label();
            this.labelLEQTextB = new System.Windows.Forms.Label();
            this.labelStatsTextB = new System.Windows.Forms.Label();
            this.labelMeanVC_B = new System.Windows.Forms.Label();
            this.labelMeanLEQ_B = new System.Windows.Forms.Label();
            this.labelMinVC_B = new System.Windows.Forms.Label();
            this.labelMinLEQ_B = new System.Windows.Forms.Label();
            this.labelMaxVC_B = new System.Windows.Forms.Label();
            this.labelMaxLEQ_B = new System.Windows.Forms.Label();
            this.zedGraphControlMemC = new ZedGraph.ZedGraphControl();
            this.labelTotalTextC = new System.Windows.Forms.Label();
            this.labelTotalMemC = new System.Windows.Forms.Label();
            this.labelVCTextC = new System.Windows.Forms.Label();
            this.labelLEQTextC = new System.Windows.Forms.Label();
            this.labelStatsTextC = new System.Windows.Forms.Label();
            this.labelMeanVC_C = new System.Windows.Forms.Label();
            this.labelMeanLEQ_C = new System.Windows.Forms.Label();
            this.labelMinVC_C = new System.Windows.Forms.Label();
            this.labelMinLEQ_C = new System.Windows.Forms.Label();
            this.labelMaxVC_C = new System.Windows.Forms.Label();
            this.labelMaxLEQ_C = new System.Windows.Forms.Label();
            this.zedGraphControlMemD = new ZedGraph.ZedGraphControl();
            this.labelTotalTextD = new System.Windows.Forms.Label();
            this.labelTotalMemD = new System.Windows.Forms.Label();
            this.labelVCTextD = new System.Windows.Forms.Label();
            this.labelLEQTextD = new System.Windows.Forms.Label();
            this.labelStatsTextD = new System.Windows.Forms.Label();
            this.labelMeanVC_D = new System.Windows.Forms.Label();
            this.labelMeanLEQ_D = new System.Windows.Forms.Label();
            this.labelMinVC_D = new System.Windows.Forms.Label();
            this.labelMinLEQ_D = new System.Windows.Forms.Label();
            this.labelMaxVC_D = new System.Windows.Forms.Label();
            this.labelMaxLEQ_D = new System.Windows.Forms.Label();
            this.zedGraphControlPieEnv = new ZedGraph.ZedGraphControl();
            this.pictureBoxQuiet = new System.Windows.Forms.PictureBox();
            this.labelPieQuiet = new System.Windows.Forms.Label();
            this.pictureBoxSpQuiet = new System.Windows.Forms.PictureBox();
            this.labelPieSpQuiet = new System.Windows.Forms.Label();
            this.pictureBoxMusic = new System.Windows.Forms.PictureBox();
            this.labelPieMusic = new System.Windows.Forms.Label();
            this.pictureBoxNoise = new System.Windows.Forms.PictureBox();
            this.labelPieNoise = new System.Windows.Forms.Label();
            this.pictureBoxSpNoise = new System.Windows.Forms.PictureBox();
            this.labelPieSpNoise = new System.Windows.Forms.Label();
            this.pictureBoxWind = new System.Windows.Forms.PictureBox();
            this.labelPieWind = new System.Windows.Forms.Label();
            this.pictureBoxOff = new System.Windows.Forms.PictureBox();
            this.labelPieOff = new System.Windows.Forms.Label();
            this.zedGraphControlBatteryLevel = new ZedGraph.ZedGraphControl();
            this.labelNumNewBatteriesText = new System.Windows.Forms.Label();
            this.labelNumNewBatteries = new System.Windows.Forms.Label();
            this.labelBatteryLevelLegend_High = new System.Windows.Forms.Label();
            this.labelBatteryLevelLegend_Medium = new System.Windows.Forms.Label();
            this.labelBatteryLevelLegend_Low = new System.Windows.Forms.Label();
            this.labelAverageTimeSessionBatteryLevelText = new System.Windows.Forms.Label();
            this.labelAverageTimeSessionBatteryLevel = new System.Windows.Forms.Label();
            this.buttonLoadFile = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.tabControl.SuspendLayout();
            this.tabPagePie.SuspendLayout();
            this.tabPageAllMemories.SuspendLayout();
            this.tabPageMemA.SuspendLayout();
            this.tabPageMemB.SuspendLayout();
            this.tabPageMemC.SuspendLayout();
            this.tabPageMemD.SuspendLayout();
            this.tabPageEnvironment.SuspendLayout();
            this.tabPageBatteryLevel.SuspendLayout();
            this.tableLayoutPanelAllEnv.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPagePie);
            this.tabControl.Controls.Add(this.tabPageAllMemories);
            this.tabControl.Controls.Add(this.tabPageMemA);
            this.tabControl.Controls.Add(this.tabPageMemB);
            this.tabControl.Controls.Add(this.tabPageMemC);
            this.tabControl.Controls.Add(this.tabPageMemD);
            this.tabControl.Controls.Add(this.tabPageEnvironment);
            this.tabControl.Controls.Add(this.tabPageBatteryLevel);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(976, 640);
            this.tabControl.TabIndex = 0;
            // 
            // tabPagePie
            // 
            this.tabPagePie.Controls.Add(this.zedGraphControlPie);
            this.tabPagePie.Controls.Add(this.pictureBoxPieA);
            this.tabPagePie.Controls.Add(this.labelPieMemA);
            this.tabPagePie.Controls.Add(this.pictureBoxPieB);
            this.tabPagePie.Controls.Add(this.labelPieMemB);
            this.tabPagePie.Controls.Add(this.pictureBoxPieC);
            this.tabPagePie.Controls.Add(this.labelPieMemC);
            this.tabPagePie.Controls.Add(this.pictureBoxPieD);
            this.tabPagePie.Controls.Add(this.labelPieMemD);
            this.tabPagePie.Location = new System.Drawing.Point(4, 22);
            this.tabPagePie.Name = "tabPagePie";
            this.tabPagePie.Size = new System.Drawing.Size(968, 614);
            this.tabPagePie.TabIndex = 0;
            this.tabPagePie.Text = "Memory Select";
            this.tabPagePie.UseVisualStyleBackColor = true;
            // 
            // tabPageAllMemories
            // 
            this.tabPageAllMemories.Controls.Add(this.zedGraphControlAllMemories);
            this.tabPageAllMemories.Controls.Add(this.pictureBoxAllMemA);
            this.tabPageAllMemories.Controls.Add(this.labelAllMemA);
            this.tabPageAllMemories.Controls.Add(this.pictureBoxAllMemB);
            this.tabPageAllMemories.Controls.Add(this.labelAllMemB);
            this.tabPageAllMemories.Controls.Add(this.pictureBoxAllMemC);
            this.tabPageAllMemories.Controls.Add(this.labelAllMemC);
            this.tabPageAllMemories.Controls.Add(this.pictureBoxAllMemD);
            this.tabPageAllMemories.Controls.Add(this.labelAllMemD);
            this.tabPageAllMemories.Controls.Add(this.tableLayoutPanelAllEnv);
            this.tabPageAllMemories.Controls.Add(this.labelAverageTimeSessionAllMemoriesText);
            this.tabPageAllMemories.Controls.Add(this.labelAverageTimeSessionAllMemories);
            this.tabPageAllMemories.Location = new System.Drawing.Point(4, 22);
            this.tabPageAllMemories.Name = "tabPageAllMemories";
            this.tabPageAllMemories.Size = new System.Drawing.Size(968, 614);
            this.tabPageAllMemories.TabIndex = 1;
            this.tabPageAllMemories.Text = "All Memories";
            this.tabPageAllMemories.UseVisualStyleBackColor = true;
            // 
            // tabPageMemA
            // 
            this.tabPageMemA.Controls.Add(this.zedGraphControlMemA);
            this.tabPageMemA.Controls.Add(this.labelTotalTextA);
            this.tabPageMemA.Controls.Add(this.labelTotalMemA);
            this.tabPageMemA.Controls.Add(this.labelVCTextA);
            this.tabPageMemA.Controls.Add(this.labelLEQTextA);
            this.tabPageMemA.Controls.Add(this.labelStatsTextA);
            this.tabPageMemA.Controls.Add(this.labelMeanVC_A);
            this.tabPageMemA.Controls.Add(this.labelMeanLEQ_A);
            this.tabPageMemA.Controls.Add(this.labelMinVC_A);
            this.tabPageMemA.Controls.Add(this.labelMinLEQ_A);
            this.tabPageMemA.Controls.Add(this.labelMaxVC_A);
            this.tabPageMemA.Controls.Add(this.labelMaxLEQ_A);
            this.tabPageMemA.Location = new System.Drawing.Point(4, 22);
            this.tabPageMemA.Name = "tabPageMemA";
            this.tabPageMemA.Size = new System.Drawing.Size(968, 614);
            this.tabPageMemA.TabIndex = 2;
            this.tabPageMemA.Text = "Memory A";
            this.tabPageMemA.UseVisualStyleBackColor = true;
            // 
            // tabPageMemB
            // 
            this.tabPageMemB.Controls.Add(this.zedGraphControlMemB);
            this.tabPageMemB.Controls.Add(this.labelTotalTextB);
            this.tabPageMemB.Controls.Add(this.labelTotalMemB);
            this.tabPageMemB.Controls.Add(this.labelVCTextB);
            this.tabPageMemB.Controls.Add(this.labelLEQTextB);
            this.tabPageMemB.Controls.Add(this.labelStatsTextB);
            this.tabPageMemB.Controls.Add(this.labelMeanVC_B);
            this.tabPageMemB.Controls.Add(this.labelMeanLEQ_B);
            this.tabPageMemB.Controls.Add(this.labelMinVC_B);
            this.tabPageMemB.Controls.Add(this.labelMinLEQ_B);
            this.tabPageMemB.Controls.Add(this.labelMaxVC_B);
            this.tabPageMemB.Controls.Add(this.labelMaxLEQ_B);
            this.tabPageMemB.Location = new System.Drawing.Point(4, 22);
            this.tabPageMemB.Name = "tabPageMemB";
            this.tabPageMemB.Size = new System.Drawing.Size(968, 614);
            this.tabPageMemB.TabIndex = 3;
            this.tabPageMemB.Text = "Memory B";
            this.tabPageMemB.UseVisualStyleBackColor = true;
            // 
            // tabPageMemC
            // 
            this.tabPageMemC.Controls.Add(this.zedGraphControlMemC);
            this.tabPageMemC.Controls.Add(this.labelTotalTextC);
            this.tabPageMemC.Controls.Add(this.labelTotalMemC);
            this.tabPageMemC.Controls.Add(this.labelVCTextC);
            this.tabPageMemC.Controls.Add(this.labelLEQTextC);
            this.tabPageMemC.Controls.Add(this.labelStatsTextC);
            this.tabPageMemC.Controls.Add(this.labelMeanVC_C);
            this.tabPageMemC.Controls.Add(this.labelMeanLEQ_C);
            this.tabPageMemC.Controls.Add(this.labelMinVC_C);
            this.tabPageMemC.Controls.Add(this.labelMinLEQ_C);
            this.tabPageMemC.Controls.Add(this.labelMaxVC_C);
            this.tabPageMemC.Controls.Add(this.labelMaxLEQ_C);
            this.tabPageMemC.Location = new System.Drawing.Point(4, 22);
            this.tabPageMemC.Name = "tabPageMemC";
            this.tabPageMemC.Size = new System.Drawing.Size(968, 614);
            this.tabPageMemC.TabIndex = 4;
            this.tabPageMemC.Text = "Memory C";
            this.tabPageMemC.UseVisualStyleBackColor = true;
            // 
            // tabPageMemD
            // 
            this.tabPageMemD.Controls.Add(this.zedGraphControlMemD);
            this.tabPageMemD.Controls.Add(this.labelTotalTextD);
            this.tabPageMemD.Controls.Add(this.labelTotalMemD);
            this.tabPageMemD.Controls.Add(this.labelVCTextD);
            this.tabPageMemD.Controls.Add(this.labelLEQTextD);
            this.tabPageMemD.Controls.Add(this.labelStatsTextD);
            this.tabPageMemD.Controls.Add(this.labelMeanVC_D);
            this.tabPageMemD.Controls.Add(this.labelMeanLEQ_D);
            this.tabPageMemD.Controls.Add(this.labelMinVC_D);
            this.tabPageMemD.Controls.Add(this.labelMinLEQ_D);
            this.tabPageMemD.Controls.Add(this.labelMaxVC_D);
            this.tabPageMemD.Controls.Add(this.labelMaxLEQ_D);
            this.tabPageMemD.Location = new System.Drawing.Point(4, 22);
            this.tabPageMemD.Name = "tabPageMemD";
            this.tabPageMemD.Size = new System.Drawing.Size(968, 614);
            this.tabPageMemD.TabIndex = 5;
            this.tabPageMemD.Text = "Memory D";
            this.tabPageMemD.UseVisualStyleBackColor = true;
            // 
            // tabPageEnvironment
            // 
            this.tabPageEnvironment.Controls.Add(this.zedGraphControlPieEnv);
            this.tabPageEnvironment.Controls.Add(this.pictureBoxQuiet);
            this.tabPageEnvironment.Controls.Add(this.labelPieQuiet);
            this.tabPageEnvironment.Controls.Add(this.pictureBoxSpQuiet);
            this.tabPageEnvironment.Controls.Add(this.labelPieSpQuiet);
            this.tabPageEnvironment.Controls.Add(this.pictureBoxMusic);
            this.tabPageEnvironment.Controls.Add(this.labelPieMusic);
            this.tabPageEnvironment.Controls.Add(this.pictureBoxNoise);
            this.tabPageEnvironment.Controls.Add(this.labelPieNoise);
            this.tabPageEnvironment.Controls.Add(this.pictureBoxSpNoise);
            this.tabPageEnvironment.Controls.Add(this.labelPieSpNoise);
            this.tabPageEnvironment.Controls.Add(this.pictureBoxWind);
            this.tabPageEnvironment.Controls.Add(this.labelPieWind);
            this.tabPageEnvironment.Controls.Add(this.pictureBoxOff);
            this.tabPageEnvironment.Controls.Add(this.labelPieOff);
            this.tabPageEnvironment.Location = new System.Drawing.Point(4, 22);
            this.tabPageEnvironment.Name = "tabPageEnvironment";
            this.tabPageEnvironment.Size = new System.Drawing.Size(968, 614);
            this.tabPageEnvironment.TabIndex = 6;
            this.tabPageEnvironment.Text = "Environment";
            this.tabPageEnvironment.UseVisualStyleBackColor = true;
            // 
            // tabPageBatteryLevel
            // 
            this.tabPageBatteryLevel.Controls.Add(this.zedGraphControlBatteryLevel);
            this.tabPageBatteryLevel.Controls.Add(this.labelNumNewBatteriesText);
            this.tabPageBatteryLevel.Controls.Add(this.labelNumNewBatteries);
            this.tabPageBatteryLevel.Controls.Add(this.labelBatteryLevelLegend_High);
            this.tabPageBatteryLevel.Controls.Add(this.labelBatteryLevelLegend_Medium);
            this.tabPageBatteryLevel.Controls.Add(this.labelBatteryLevelLegend_Low);
            this.tabPageBatteryLevel.Controls.Add(this.labelAverageTimeSessionBatteryLevelText);
            this.tabPageBatteryLevel.Controls.Add(this.labelAverageTimeSessionBatteryLevel);
            this.tabPageBatteryLevel.Location = new System.Drawing.Point(4, 22);
            this.tabPageBatteryLevel.Name = "tabPageBatteryLevel";
            this.tabPageBatteryLevel.Size = new System.Drawing.Size(968, 614);
            this.tabPageBatteryLevel.TabIndex = 7;
            this.tabPageBatteryLevel.Text = "Battery Level";
            this.tabPageBatteryLevel.UseVisualStyleBackColor = true;
            // 
            // zedGraphControlPie
            // 
            this.zedGraphControlPie.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlPie.Name = "zedGraphControlPie";
            this.zedGraphControlPie.Size = new System.Drawing.Size(776, 515);
            this.zedGraphControlPie.TabIndex = 0;
            this.zedGraphControlPie.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControlPie_ContextMenuBuilder);
            // 
            // pictureBoxPieA
            // 
            this.pictureBoxPieA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxPieA.Location = new System.Drawing.Point(796, 40);
            this.pictureBoxPieA.Name = "pictureBoxPieA";
            this.pictureBoxPieA.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieMemA
            // 
            this.labelPieMemA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieMemA.AutoSize = true;
            this.labelPieMemA.Location = new System.Drawing.Point(816, 41);
            this.labelPieMemA.Name = "labelPieMemA";
            // 
            // pictureBoxPieB
            // 
            this.pictureBoxPieB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxPieB.Location = new System.Drawing.Point(796, 65);
            this.pictureBoxPieB.Name = "pictureBoxPieB";
            this.pictureBoxPieB.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieMemB
            // 
            this.labelPieMemB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieMemB.AutoSize = true;
            this.labelPieMemB.Location = new System.Drawing.Point(816, 66);
            this.labelPieMemB.Name = "labelPieMemB";
            // 
            // pictureBoxPieC
            // 
            this.pictureBoxPieC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxPieC.Location = new System.Drawing.Point(796, 90);
            this.pictureBoxPieC.Name = "pictureBoxPieC";
            this.pictureBoxPieC.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieMemC
            // 
            this.labelPieMemC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieMemC.AutoSize = true;
            this.labelPieMemC.Location = new System.Drawing.Point(816, 91);
            this.labelPieMemC.Name = "labelPieMemC";
            // 
            // pictureBoxPieD
            // 
            this.pictureBoxPieD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxPieD.Location = new System.Drawing.Point(796, 115);
            this.pictureBoxPieD.Name = "pictureBoxPieD";
            this.pictureBoxPieD.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieMemD
            // 
            this.labelPieMemD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieMemD.AutoSize = true;
            this.labelPieMemD.Location = new System.Drawing.Point(816, 116);
            this.labelPieMemD.Name = "labelPieMemD";
            // 
            // zedGraphControlAllMemories
            // 
            this.zedGraphControlAllMemories.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlAllMemories.Name = "zedGraphControlAllMemories";
            this.zedGraphControlAllMemories.Size = new System.Drawing.Size(776, 515);
            this.zedGraphControlAllMemories.TabIndex = 0;
            this.zedGraphControlAllMemories.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControlAllMemories_ContextMenuBuilder);
            // 
            // pictureBoxAllMemA
            // 
            this.pictureBoxAllMemA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxAllMemA.Location = new System.Drawing.Point(796, 40);
            this.pictureBoxAllMemA.Name = "pictureBoxAllMemA";
            this.pictureBoxAllMemA.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllMemA
            // 
            this.labelAllMemA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelAllMemA.AutoSize = true;
            this.labelAllMemA.Location = new System.Drawing.Point(816, 41);
            this.labelAllMemA.Name = "labelAllMemA";
            // 
            // pictureBoxAllMemB
            // 
            this.pictureBoxAllMemB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxAllMemB.Location = new System.Drawing.Point(796, 65);
            this.pictureBoxAllMemB.Name = "pictureBoxAllMemB";
            this.pictureBoxAllMemB.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllMemB
            // 
            this.labelAllMemB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelAllMemB.AutoSize = true;
            this.labelAllMemB.Location = new System.Drawing.Point(816, 66);
            this.labelAllMemB.Name = "labelAllMemB";
            // 
            // pictureBoxAllMemC
            // 
            this.pictureBoxAllMemC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxAllMemC.Location = new System.Drawing.Point(796, 90);
            this.pictureBoxAllMemC.Name = "pictureBoxAllMemC";
            this.pictureBoxAllMemC.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllMemC
            // 
            this.labelAllMemC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelAllMemC.AutoSize = true;
            this.labelAllMemC.Location = new System.Drawing.Point(816, 91);
            this.labelAllMemC.Name = "labelAllMemC";
            // 
            // pictureBoxAllMemD
            // 
            this.pictureBoxAllMemD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxAllMemD.Location = new System.Drawing.Point(796, 115);
            this.pictureBoxAllMemD.Name = "pictureBoxAllMemD";
            this.pictureBoxAllMemD.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllMemD
            // 
            this.labelAllMemD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelAllMemD.AutoSize = true;
            this.labelAllMemD.Location = new System.Drawing.Point(816, 116);
            this.labelAllMemD.Name = "labelAllMemD";
            // 
            // pictureBoxAllQuiet
            // 
            this.pictureBoxAllQuiet.Name = "pictureBoxAllQuiet";
            this.pictureBoxAllQuiet.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllQuiet
            // 
            this.labelAllQuiet.AutoSize = true;
            this.labelAllQuiet.Name = "labelAllQuiet";
            // 
            // pictureBoxAllSpQuiet
            // 
            this.pictureBoxAllSpQuiet.Name = "pictureBoxAllSpQuiet";
            this.pictureBoxAllSpQuiet.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllSpQuiet
            // 
            this.labelAllSpQuiet.AutoSize = true;
            this.labelAllSpQuiet.Name = "labelAllSpQuiet";
            // 
            // pictureBoxAllMusic
            // 
            this.pictureBoxAllMusic.Name = "pictureBoxAllMusic";
            this.pictureBoxAllMusic.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllMusic
            // 
            this.labelAllMusic.AutoSize = true;
            this.labelAllMusic.Name = "labelAllMusic";
            // 
            // pictureBoxAllNoise
            // 
            this.pictureBoxAllNoise.Name = "pictureBoxAllNoise";
            this.pictureBoxAllNoise.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllNoise
            // 
            this.labelAllNoise.AutoSize = true;
            this.labelAllNoise.Name = "labelAllNoise";
            // 
            // pictureBoxAllSpNoise
            // 
            this.pictureBoxAllSpNoise.Name = "pictureBoxAllSpNoise";
            this.pictureBoxAllSpNoise.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllSpNoise
            // 
            this.labelAllSpNoise.AutoSize = true;
            this.labelAllSpNoise.Name = "labelAllSpNoise";
            // 
            // pictureBoxAllWind
            // 
            this.pictureBoxAllWind.Name = "pictureBoxAllWind";
            this.pictureBoxAllWind.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllWind
            // 
            this.labelAllWind.AutoSize = true;
            this.labelAllWind.Name = "labelAllWind";
            // 
            // pictureBoxAllOff
            // 
            this.pictureBoxAllOff.Name = "pictureBoxAllOff";
            this.pictureBoxAllOff.Size = new System.Drawing.Size(15, 15);
            // 
            // labelAllOff
            // 
            this.labelAllOff.AutoSize = true;
            this.labelAllOff.Name = "labelAllOff";
            // 
            // tableLayoutPanelAllEnv
            // 
            this.tableLayoutPanelAllEnv.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanelAllEnv.ColumnCount = 2;
            this.tableLayoutPanelAllEnv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAllEnv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAllEnv.Controls.Add(this.pictureBoxAllQuiet, 0, 0);
            this.tableLayoutPanelAllEnv.Controls.Add(this.labelAllQuiet, 1, 0);
            this.tableLayoutPanelAllEnv.Controls.Add(this.pictureBoxAllSpQuiet, 0, 1);
            this.tableLayoutPanelAllEnv.Controls.Add(this.labelAllSpQuiet, 1, 1);
            this.tableLayoutPanelAllEnv.Controls.Add(this.pictureBoxAllMusic, 0, 2);
            this.tableLayoutPanelAllEnv.Controls.Add(this.labelAllMusic, 1, 2);
            this.tableLayoutPanelAllEnv.Controls.Add(this.pictureBoxAllNoise, 0, 3);
            this.tableLayoutPanelAllEnv.Controls.Add(this.labelAllNoise, 1, 3);
            this.tableLayoutPanelAllEnv.Controls.Add(this.pictureBoxAllSpNoise, 0, 4);
            this.tableLayoutPanelAllEnv.Controls.Add(this.labelAllSpNoise, 1, 4);
            this.tableLayoutPanelAllEnv.Controls.Add(this.pictureBoxAllWind, 0, 5);
            this.tableLayoutPanelAllEnv.Controls.Add(this.labelAllWind, 1, 5);
            this.tableLayoutPanelAllEnv.Controls.Add(this.pictureBoxAllOff, 0, 6);
            this.tableLayoutPanelAllEnv.Controls.Add(this.labelAllOff, 1, 6);
            this.tableLayoutPanelAllEnv.Location = new System.Drawing.Point(796, 150);
            this.tableLayoutPanelAllEnv.Name = "tableLayoutPanelAllEnv";
            this.tableLayoutPanelAllEnv.RowCount = 7;
            this.tableLayoutPanelAllEnv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAllEnv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAllEnv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAllEnv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAllEnv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAllEnv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAllEnv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAllEnv.Size = new System.Drawing.Size(172, 154);
            // 
            // labelAverageTimeSessionAllMemoriesText
            // 
            this.labelAverageTimeSessionAllMemoriesText.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelAverageTimeSessionAllMemoriesText.AutoSize = true;
            this.labelAverageTimeSessionAllMemoriesText.Location = new System.Drawing.Point(10, 535);
            this.labelAverageTimeSessionAllMemoriesText.Name = "labelAverageTimeSessionAllMemoriesText";
            this.labelAverageTimeSessionAllMemoriesText.Text = "Average time per session:";
            this.labelAverageTimeSessionAllMemoriesText.Visible = false;
            // 
            // labelAverageTimeSessionAllMemories
            // 
            this.labelAverageTimeSessionAllMemories.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelAverageTimeSessionAllMemories.AutoSize = true;
            this.labelAverageTimeSessionAllMemories.Location = new System.Drawing.Point(160, 535);
            this.labelAverageTimeSessionAllMemories.Name = "labelAverageTimeSessionAllMemories";
            this.labelAverageTimeSessionAllMemories.Visible = false;
            // 
            // zedGraphControlMemA
            // 
            this.zedGraphControlMemA.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlMemA.Name = "zedGraphControlMemA";
            this.zedGraphControlMemA.Size = new System.Drawing.Size(776, 515);
            this.zedGraphControlMemA.TabIndex = 0;
            this.zedGraphControlMemA.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControlMemA_ContextMenuBuilder);
            // 
            // labelTotalTextA
            // 
            this.labelTotalTextA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelTotalTextA.AutoSize = true;
            this.labelTotalTextA.Location = new System.Drawing.Point(796, 40);
            this.labelTotalTextA.Name = "labelTotalTextA";
            this.labelTotalTextA.Text = "Total";
            // 
            // labelTotalMemA
            // 
            this.labelTotalMemA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelTotalMemA.AutoSize = true;
            this.labelTotalMemA.Location = new System.Drawing.Point(846, 40);
            this.labelTotalMemA.Name = "labelTotalMemA";
            // 
            // labelVCTextA
            // 
            this.labelVCTextA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelVCTextA.AutoSize = true;
            this.labelVCTextA.Location = new System.Drawing.Point(846, 70);
            this.labelVCTextA.Name = "labelVCTextA";
            this.labelVCTextA.Text = "VC (dB)";
            // 
            // labelLEQTextA
            // 
            this.labelLEQTextA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelLEQTextA.AutoSize = true;
            this.labelLEQTextA.Location = new System.Drawing.Point(906, 70);
            this.labelLEQTextA.Name = "labelLEQTextA";
            this.labelLEQTextA.Text = "Ambient";
            // 
            // labelStatsTextA
            // 
            this.labelStatsTextA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelStatsTextA.AutoSize = true;
            this.labelStatsTextA.Location = new System.Drawing.Point(796, 90);
            this.labelStatsTextA.Name = "labelStatsTextA";
            this.labelStatsTextA.Text = "Mean\nMin\nMax";
            // 
            // labelMeanVC_A
            // 
            this.labelMeanVC_A.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMeanVC_A.AutoSize = true;
            this.labelMeanVC_A.Location = new System.Drawing.Point(846, 90);
            this.labelMeanVC_A.Name = "labelMeanVC_A";
            // 
            // labelMeanLEQ_A
            // 
            this.labelMeanLEQ_A.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMeanLEQ_A.AutoSize = true;
            this.labelMeanLEQ_A.Location = new System.Drawing.Point(906, 90);
            this.labelMeanLEQ_A.Name = "labelMeanLEQ_A";
            // 
            // labelMinVC_A
            // 
            this.labelMinVC_A.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMinVC_A.AutoSize = true;
            this.labelMinVC_A.Location = new System.Drawing.Point(846, 103);
            this.labelMinVC_A.Name = "labelMinVC_A";
            // 
            // labelMinLEQ_A
            // 
            this.labelMinLEQ_A.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMinLEQ_A.AutoSize = true;
            this.labelMinLEQ_A.Location = new System.Drawing.Point(906, 103);
            this.labelMinLEQ_A.Name = "labelMinLEQ_A";
            // 
            // labelMaxVC_A
            // 
            this.labelMaxVC_A.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMaxVC_A.AutoSize = true;
            this.labelMaxVC_A.Location = new System.Drawing.Point(846, 116);
            this.labelMaxVC_A.Name = "labelMaxVC_A";
            // 
            // labelMaxLEQ_A
            // 
            this.labelMaxLEQ_A.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMaxLEQ_A.AutoSize = true;
            this.labelMaxLEQ_A.Location = new System.Drawing.Point(906, 116);
            this.labelMaxLEQ_A.Name = "labelMaxLEQ_A";
            // 
            // zedGraphControlMemB
            // 
            this.zedGraphControlMemB.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlMemB.Name = "zedGraphControlMemB";
            this.zedGraphControlMemB.Size = new System.Drawing.Size(776, 515);
            this.zedGraphControlMemB.TabIndex = 0;
            this.zedGraphControlMemB.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControlMemB_ContextMenuBuilder);
            // 
            // labelTotalTextB
            // 
            this.labelTotalTextB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelTotalTextB.AutoSize = true;
            this.labelTotalTextB.Location = new System.Drawing.Point(796, 40);
            this.labelTotalTextB.Name = "labelTotalTextB";
            this.labelTotalTextB.Text = "Total";
            // 
            // labelTotalMemB
            // 
            this.labelTotalMemB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelTotalMemB.AutoSize = true;
            this.labelTotalMemB.Location = new System.Drawing.Point(846, 40);
            this.labelTotalMemB.Name = "labelTotalMemB";
            // 
            // labelVCTextB
            // 
            this.labelVCTextB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelVCTextB.AutoSize = true;
            this.labelVCTextB.Location = new System.Drawing.Point(846, 70);
            this.labelVCTextB.Name = "labelVCTextB";
            this.labelVCTextB.Text = "VC (dB)";
            // 
            // labelLEQTextB
            // 
            this.labelLEQTextB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelLEQTextB.AutoSize = true;
            this.labelLEQTextB.Location = new System.Drawing.Point(906, 70);
            this.labelLEQTextB.Name = "labelLEQTextB";
            this.labelLEQTextB.Text = "Ambient";
            // 
            // labelStatsTextB
            // 
            this.labelStatsTextB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelStatsTextB.AutoSize = true;
            this.labelStatsTextB.Location = new System.Drawing.Point(796, 90);
            this.labelStatsTextB.Name = "labelStatsTextB";
            this.labelStatsTextB.Text = "Mean\nMin\nMax";
            // 
            // labelMeanVC_B
            // 
            this.labelMeanVC_B.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMeanVC_B.AutoSize = true;
            this.labelMeanVC_B.Location = new System.Drawing.Point(846, 90);
            this.labelMeanVC_B.Name = "labelMeanVC_B";
            // 
            // labelMeanLEQ_B
            // 
            this.labelMeanLEQ_B.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMeanLEQ_B.AutoSize = true;
            this.labelMeanLEQ_B.Location = new System.Drawing.Point(906, 90);
            this.labelMeanLEQ_B.Name = "labelMeanLEQ_B";
            // 
            // labelMinVC_B
            // 
            this.labelMinVC_B.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMinVC_B.AutoSize = true;
            this.labelMinVC_B.Location = new System.Drawing.Point(846, 103);
            this.labelMinVC_B.Name = "labelMinVC_B";
            // 
            // labelMinLEQ_B
            // 
            this.labelMinLEQ_B.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMinLEQ_B.AutoSize = true;
            this.labelMinLEQ_B.Location = new System.Drawing.Point(906, 103);
            this.labelMinLEQ_B.Name = "labelMinLEQ_B";
            // 
            // labelMaxVC_B
            // 
            this.labelMaxVC_B.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMaxVC_B.AutoSize = true;
            this.labelMaxVC_B.Location = new System.Drawing.Point(846, 116);
            this.labelMaxVC_B.Name = "labelMaxVC_B";
            // 
            // labelMaxLEQ_B
            // 
            this.labelMaxLEQ_B.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMaxLEQ_B.AutoSize = true;
            this.labelMaxLEQ_B.Location = new System.Drawing.Point(906, 116);
            this.labelMaxLEQ_B.Name = "labelMaxLEQ_B";
            // 
            // zedGraphControlMemC
            // 
            this.zedGraphControlMemC.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlMemC.Name = "zedGraphControlMemC";
            this.zedGraphControlMemC.Size = new System.Drawing.Size(776, 515);
            this.zedGraphControlMemC.TabIndex = 0;
            this.zedGraphControlMemC.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControlMemC_ContextMenuBuilder);
            // 
            // labelTotalTextC
            // 
            this.labelTotalTextC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelTotalTextC.AutoSize = true;
            this.labelTotalTextC.Location = new System.Drawing.Point(796, 40);
            this.labelTotalTextC.Name = "labelTotalTextC";
            this.labelTotalTextC.Text = "Total";
            // 
            // labelTotalMemC
            // 
            this.labelTotalMemC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelTotalMemC.AutoSize = true;
            this.labelTotalMemC.Location = new System.Drawing.Point(846, 40);
            this.labelTotalMemC.Name = "labelTotalMemC";
            // 
            // labelVCTextC
            // 
            this.labelVCTextC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelVCTextC.AutoSize = true;
            this.labelVCTextC.Location = new System.Drawing.Point(846, 70);
            this.labelVCTextC.Name = "labelVCTextC";
            this.labelVCTextC.Text = "VC (dB)";
            // 
            // labelLEQTextC
            // 
            this.labelLEQTextC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelLEQTextC.AutoSize = true;
            this.labelLEQTextC.Location = new System.Drawing.Point(906, 70);
            this.labelLEQTextC.Name = "labelLEQTextC";
            this.labelLEQTextC.Text = "Ambient";
            // 
            // labelStatsTextC
            // 
            this.labelStatsTextC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelStatsTextC.AutoSize = true;
            this.labelStatsTextC.Location = new System.Drawing.Point(796, 90);
            this.labelStatsTextC.Name = "labelStatsTextC";
            this.labelStatsTextC.Text = "Mean\nMin\nMax";
            // 
            // labelMeanVC_C
            // 
            this.labelMeanVC_C.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMeanVC_C.AutoSize = true;
            this.labelMeanVC_C.Location = new System.Drawing.Point(846, 90);
            this.labelMeanVC_C.Name = "labelMeanVC_C";
            // 
            // labelMeanLEQ_C
            // 
            this.labelMeanLEQ_C.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMeanLEQ_C.AutoSize = true;
            this.labelMeanLEQ_C.Location = new System.Drawing.Point(906, 90);
            this.labelMeanLEQ_C.Name = "labelMeanLEQ_C";
            // 
            // labelMinVC_C
            // 
            this.labelMinVC_C.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMinVC_C.AutoSize = true;
            this.labelMinVC_C.Location = new System.Drawing.Point(846, 103);
            this.labelMinVC_C.Name = "labelMinVC_C";
            // 
            // labelMinLEQ_C
            // 
            this.labelMinLEQ_C.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMinLEQ_C.AutoSize = true;
            this.labelMinLEQ_C.Location = new System.Drawing.Point(906, 103);
            this.labelMinLEQ_C.Name = "labelMinLEQ_C";
            // 
            // labelMaxVC_C
            // 
            this.labelMaxVC_C.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMaxVC_C.AutoSize = true;
            this.labelMaxVC_C.Location = new System.Drawing.Point(846, 116);
            this.labelMaxVC_C.Name = "labelMaxVC_C";
            // 
            // labelMaxLEQ_C
            // 
            this.labelMaxLEQ_C.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMaxLEQ_C.AutoSize = true;
            this.labelMaxLEQ_C.Location = new System.Drawing.Point(906, 116);
            this.labelMaxLEQ_C.Name = "labelMaxLEQ_C";
            // 
            // zedGraphControlMemD
            // 
            this.zedGraphControlMemD.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlMemD.Name = "zedGraphControlMemD";
            this.zedGraphControlMemD.Size = new System.Drawing.Size(776, 515);
            this.zedGraphControlMemD.TabIndex = 0;
            this.zedGraphControlMemD.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControlMemD_ContextMenuBuilder);
            // 
            // labelTotalTextD
            // 
            this.labelTotalTextD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelTotalTextD.AutoSize = true;
            this.labelTotalTextD.Location = new System.Drawing.Point(796, 40);
            this.labelTotalTextD.Name = "labelTotalTextD";
            this.labelTotalTextD.Text = "Total";
            // 
            // labelTotalMemD
            // 
            this.labelTotalMemD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelTotalMemD.AutoSize = true;
            this.labelTotalMemD.Location = new System.Drawing.Point(846, 40);
            this.labelTotalMemD.Name = "labelTotalMemD";
            // 
            // labelVCTextD
            // 
            this.labelVCTextD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelVCTextD.AutoSize = true;
            this.labelVCTextD.Location = new System.Drawing.Point(846, 70);
            this.labelVCTextD.Name = "labelVCTextD";
            this.labelVCTextD.Text = "VC (dB)";
            // 
            // labelLEQTextD
            // 
            this.labelLEQTextD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelLEQTextD.AutoSize = true;
            this.labelLEQTextD.Location = new System.Drawing.Point(906, 70);
            this.labelLEQTextD.Name = "labelLEQTextD";
            this.labelLEQTextD.Text = "Ambient";
            // 
            // labelStatsTextD
            // 
            this.labelStatsTextD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelStatsTextD.AutoSize = true;
            this.labelStatsTextD.Location = new System.Drawing.Point(796, 90);
            this.labelStatsTextD.Name = "labelStatsTextD";
            this.labelStatsTextD.Text = "Mean\nMin\nMax";
            // 
            // labelMeanVC_D
            // 
            this.labelMeanVC_D.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMeanVC_D.AutoSize = true;
            this.labelMeanVC_D.Location = new System.Drawing.Point(846, 90);
            this.labelMeanVC_D.Name = "labelMeanVC_D";
            // 
            // labelMeanLEQ_D
            // 
            this.labelMeanLEQ_D.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMeanLEQ_D.AutoSize = true;
            this.labelMeanLEQ_D.Location = new System.Drawing.Point(906, 90);
            this.labelMeanLEQ_D.Name = "labelMeanLEQ_D";
            // 
            // labelMinVC_D
            // 
            this.labelMinVC_D.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMinVC_D.AutoSize = true;
            this.labelMinVC_D.Location = new System.Drawing.Point(846, 103);
            this.labelMinVC_D.Name = "labelMinVC_D";
            // 
            // labelMinLEQ_D
            // 
            this.labelMinLEQ_D.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMinLEQ_D.AutoSize = true;
            this.labelMinLEQ_D.Location = new System.Drawing.Point(906, 103);
            this.labelMinLEQ_D.Name = "labelMinLEQ_D";
            // 
            // labelMaxVC_D
            // 
            this.labelMaxVC_D.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMaxVC_D.AutoSize = true;
            this.labelMaxVC_D.Location = new System.Drawing.Point(846, 116);
            this.labelMaxVC_D.Name = "labelMaxVC_D";
            // 
            // labelMaxLEQ_D
            // 
            this.labelMaxLEQ_D.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelMaxLEQ_D.AutoSize = true;
            this.labelMaxLEQ_D.Location = new System.Drawing.Point(906, 116);
            this.labelMaxLEQ_D.Name = "labelMaxLEQ_D";
            // 
            // zedGraphControlPieEnv
            // 
            this.zedGraphControlPieEnv.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlPieEnv.Name = "zedGraphControlPieEnv";
            this.zedGraphControlPieEnv.Size = new System.Drawing.Size(776, 515);
            this.zedGraphControlPieEnv.TabIndex = 0;
            this.zedGraphControlPieEnv.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControlPieEnv_ContextMenuBuilder);
            // 
            // pictureBoxQuiet
            // 
            this.pictureBoxQuiet.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxQuiet.Location = new System.Drawing.Point(796, 40);
            this.pictureBoxQuiet.Name = "pictureBoxQuiet";
            this.pictureBoxQuiet.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieQuiet
            // 
            this.labelPieQuiet.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieQuiet.AutoSize = true;
            this.labelPieQuiet.Location = new System.Drawing.Point(816, 41);
            this.labelPieQuiet.Name = "labelPieQuiet";
            // 
            // pictureBoxSpQuiet
            // 
            this.pictureBoxSpQuiet.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxSpQuiet.Location = new System.Drawing.Point(796, 65);
            this.pictureBoxSpQuiet.Name = "pictureBoxSpQuiet";
            this.pictureBoxSpQuiet.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieSpQuiet
            // 
            this.labelPieSpQuiet.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieSpQuiet.AutoSize = true;
            this.labelPieSpQuiet.Location = new System.Drawing.Point(816, 66);
            this.labelPieSpQuiet.Name = "labelPieSpQuiet";
            // 
            // pictureBoxMusic
            // 
            this.pictureBoxMusic.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxMusic.Location = new System.Drawing.Point(796, 90);
            this.pictureBoxMusic.Name = "pictureBoxMusic";
            this.pictureBoxMusic.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieMusic
            // 
            this.labelPieMusic.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieMusic.AutoSize = true;
            this.labelPieMusic.Location = new System.Drawing.Point(816, 91);
            this.labelPieMusic.Name = "labelPieMusic";
            // 
            // pictureBoxNoise
            // 
            this.pictureBoxNoise.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxNoise.Location = new System.Drawing.Point(796, 115);
            this.pictureBoxNoise.Name = "pictureBoxNoise";
            this.pictureBoxNoise.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieNoise
            // 
            this.labelPieNoise.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieNoise.AutoSize = true;
            this.labelPieNoise.Location = new System.Drawing.Point(816, 116);
            this.labelPieNoise.Name = "labelPieNoise";
            // 
            // pictureBoxSpNoise
            // 
            this.pictureBoxSpNoise.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxSpNoise.Location = new System.Drawing.Point(796, 140);
            this.pictureBoxSpNoise.Name = "pictureBoxSpNoise";
            this.pictureBoxSpNoise.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieSpNoise
            // 
            this.labelPieSpNoise.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieSpNoise.AutoSize = true;
            this.labelPieSpNoise.Location = new System.Drawing.Point(816, 141);
            this.labelPieSpNoise.Name = "labelPieSpNoise";
            // 
            // pictureBoxWind
            // 
            this.pictureBoxWind.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxWind.Location = new System.Drawing.Point(796, 165);
            this.pictureBoxWind.Name = "pictureBoxWind";
            this.pictureBoxWind.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieWind
            // 
            this.labelPieWind.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieWind.AutoSize = true;
            this.labelPieWind.Location = new System.Drawing.Point(816, 166);
            this.labelPieWind.Name = "labelPieWind";
            // 
            // pictureBoxOff
            // 
            this.pictureBoxOff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBoxOff.Location = new System.Drawing.Point(796, 190);
            this.pictureBoxOff.Name = "pictureBoxOff";
            this.pictureBoxOff.Size = new System.Drawing.Size(15, 15);
            // 
            // labelPieOff
            // 
            this.labelPieOff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelPieOff.AutoSize = true;
            this.labelPieOff.Location = new System.Drawing.Point(816, 191);
            this.labelPieOff.Name = "labelPieOff";
            // 
            // zedGraphControlBatteryLevel
            // 
            this.zedGraphControlBatteryLevel.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlBatteryLevel.Name = "zedGraphControlBatteryLevel";
            this.zedGraphControlBatteryLevel.Size = new System.Drawing.Size(776, 515);
            this.zedGraphControlBatteryLevel.TabIndex = 0;
            this.zedGraphControlBatteryLevel.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControlBatteryLevel_ContextMenuBuilder);
            // 
            // labelNumNewBatteriesText
            // 
            this.labelNumNewBatteriesText.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelNumNewBatteriesText.AutoSize = true;
            this.labelNumNewBatteriesText.Location = new System.Drawing.Point(796, 40);
            this.labelNumNewBatteriesText.Name = "labelNumNewBatteriesText";
            this.labelNumNewBatteriesText.Text = "New batteries:";
            // 
            // labelNumNewBatteries
            // 
            this.labelNumNewBatteries.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelNumNewBatteries.AutoSize = true;
            this.labelNumNewBatteries.Location = new System.Drawing.Point(886, 40);
            this.labelNumNewBatteries.Name = "labelNumNewBatteries";
            // 
            // labelBatteryLevelLegend_High
            // 
            this.labelBatteryLevelLegend_High.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelBatteryLevelLegend_High.AutoSize = true;
            this.labelBatteryLevelLegend_High.Location = new System.Drawing.Point(796, 80);
            this.labelBatteryLevelLegend_High.Name = "labelBatteryLevelLegend_High";
            // 
            // labelBatteryLevelLegend_Medium
            // 
            this.labelBatteryLevelLegend_Medium.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelBatteryLevelLegend_Medium.AutoSize = true;
            this.labelBatteryLevelLegend_Medium.Location = new System.Drawing.Point(796, 100);
            this.labelBatteryLevelLegend_Medium.Name = "labelBatteryLevelLegend_Medium";
            // 
            // labelBatteryLevelLegend_Low
            // 
            this.labelBatteryLevelLegend_Low.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelBatteryLevelLegend_Low.AutoSize = true;
            this.labelBatteryLevelLegend_Low.Location = new System.Drawing.Point(796, 120);
            this.labelBatteryLevelLegend_Low.Name = "labelBatteryLevelLegend_Low";
            // 
            // labelAverageTimeSessionBatteryLevelText
            // 
            this.labelAverageTimeSessionBatteryLevelText.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelAverageTimeSessionBatteryLevelText.AutoSize = true;
            this.labelAverageTimeSessionBatteryLevelText.Location = new System.Drawing.Point(10, 535);
            this.labelAverageTimeSessionBatteryLevelText.Name = "labelAverageTimeSessionBatteryLevelText";
            this.labelAverageTimeSessionBatteryLevelText.Text = "Average time per session:";
            this.labelAverageTimeSessionBatteryLevelText.Visible = false;
            // 
            // labelAverageTimeSessionBatteryLevel
            // 
            this.labelAverageTimeSessionBatteryLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelAverageTimeSessionBatteryLevel.AutoSize = true;
            this.labelAverageTimeSessionBatteryLevel.Location = new System.Drawing.Point(160, 535);
            this.labelAverageTimeSessionBatteryLevel.Name = "labelAverageTimeSessionBatteryLevel";
            this.labelAverageTimeSessionBatteryLevel.Visible = false;
            // 
            // buttonLoadFile
            // 
            this.buttonLoadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonLoadFile.Location = new System.Drawing.Point(12, 662);
            this.buttonLoadFile.Name = "buttonLoadFile";
            this.buttonLoadFile.Size = new System.Drawing.Size(80, 26);
            this.buttonLoadFile.TabIndex = 1;
            this.buttonLoadFile.Text = "Load File";
            this.buttonLoadFile.UseVisualStyleBackColor = true;
            this.buttonLoadFile.Click += new System.EventHandler(this.buttonLoadFile_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Location = new System.Drawing.Point(100, 662);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 26);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // DataloggingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonLoadFile);
            this.Controls.Add(this.buttonSave);
            this.Name = "DataloggingForm";
            this.Text = "iLog";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.tabControl.ResumeLayout(false);
            this.tabPagePie.ResumeLayout(false);
            this.tabPagePie.PerformLayout();
            this.tabPageAllMemories.ResumeLayout(false);
            this.tabPageAllMemories.PerformLayout();
            this.tabPageMemA.ResumeLayout(false);
            this.tabPageMemA.PerformLayout();
            this.tabPageMemB.ResumeLayout(false);
            this.tabPageMemB.PerformLayout();
            this.tabPageMemC.ResumeLayout(false);
            this.tabPageMemC.PerformLayout();
            this.tabPageMemD.ResumeLayout(false);
            this.tabPageMemD.PerformLayout();
            this.tabPageEnvironment.ResumeLayout(false);
            this.tabPageEnvironment.PerformLayout();
            this.tabPageBatteryLevel.ResumeLayout(false);
            this.tabPageBatteryLevel.PerformLayout();
            this.tableLayoutPanelAllEnv.ResumeLayout(false);
            this.tableLayoutPanelAllEnv.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPagePie;
        private System.Windows.Forms.TabPage tabPageAllMemories;
        private System.Windows.Forms.TabPage tabPageMemA;
        private System.Windows.Forms.TabPage tabPageMemB;
        private System.Windows.Forms.TabPage tabPageMemC;
        private System.Windows.Forms.TabPage tabPageMemD;
        private System.Windows.Forms.TabPage tabPageEnvironment;
        private System.Windows.Forms.TabPage tabPageBatteryLevel;
        private ZedGraph.ZedGraphControl zedGraphControlPie;
        private System.Windows.Forms.PictureBox pictureBoxPieA;
        private System.Windows.Forms.Label labelPieMemA;
        private System.Windows.Forms.PictureBox pictureBoxPieB;
        private System.Windows.Forms.Label labelPieMemB;
        private System.Windows.Forms.PictureBox pictureBoxPieC;
        private System.Windows.Forms.Label labelPieMemC;
        private System.Windows.Forms.PictureBox pictureBoxPieD;
        private System.Windows.Forms.Label labelPieMemD;
        private ZedGraph.ZedGraphControl zedGraphControlAllMemories;
        private System.Windows.Forms.PictureBox pictureBoxAllMemA;
        private System.Windows.Forms.Label labelAllMemA;
        private System.Windows.Forms.PictureBox pictureBoxAllMemB;
        private System.Windows.Forms.Label labelAllMemB;
        private System.Windows.Forms.PictureBox pictureBoxAllMemC;
        private System.Windows.Forms.Label labelAllMemC;
        private System.Windows.Forms.PictureBox pictureBoxAllMemD;
        private System.Windows.Forms.Label labelAllMemD;
        private System.Windows.Forms.PictureBox pictureBoxAllQuiet;
        private System.Windows.Forms.Label labelAllQuiet;
        private System.Windows.Forms.PictureBox pictureBoxAllSpQuiet;
        private System.Windows.Forms.Label labelAllSpQuiet;
        private System.Windows.Forms.PictureBox pictureBoxAllMusic;
        private System.Windows.Forms.Label labelAllMusic;
        private System.Windows.Forms.PictureBox pictureBoxAllNoise;
        private System.Windows.Forms.Label labelAllNoise;
        private System.Windows.Forms.PictureBox pictureBoxAllSpNoise;
        private System.Windows.Forms.Label labelAllSpNoise;
        private System.Windows.Forms.PictureBox pictureBoxAllWind;
        private System.Windows.Forms.Label labelAllWind;
        private System.Windows.Forms.PictureBox pictureBoxAllOff;
        private System.Windows.Forms.Label labelAllOff;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAllEnv;
        private System.Windows.Forms.Label labelAverageTimeSessionAllMemoriesText;
        private System.Windows.Forms.Label labelAverageTimeSessionAllMemories;
        private ZedGraph.ZedGraphControl zedGraphControlMemA;
        private System.Windows.Forms.Label labelTotalTextA;
        private System.Windows.Forms.Label labelTotalMemA;
        private System.Windows.Forms.Label labelVCTextA;
        private System.Windows.Forms.Label labelLEQTextA;
        private System.Windows.Forms.Label labelStatsTextA;
        private System.Windows.Forms.Label labelMeanVC_A;
        private System.Windows.Forms.Label labelMeanLEQ_A;
        private System.Windows.Forms.Label labelMinVC_A;
        private System.Windows.Forms.Label labelMinLEQ_A;
        private System.Windows.Forms.Label labelMaxVC_A;
        private System.Windows.Forms.Label labelMaxLEQ_A;
        private ZedGraph.ZedGraphControl zedGraphControlMemB;
        private System.Windows.Forms.Label labelTotalTextB;
        private System.Windows.Forms.Label labelTotalMemB;
        private System.Windows.Forms.Label labelVCTextB;
        private System.Windows.Forms.Label labelLEQTextB;
        private System.Windows.Forms.Label labelStatsTextB;
        private System.Windows.Forms.Label labelMeanVC_B;
        private System.Windows.Forms.Label labelMeanLEQ_B;
        private System.Windows.Forms.Label labelMinVC_B;
        private System.Windows.Forms.Label labelMinLEQ_B;
        private System.Windows.Forms.Label labelMaxVC_B;
        private System.Windows.Forms.Label labelMaxLEQ_B;
        private ZedGraph.ZedGraphControl zedGraphControlMemC;
        private System.Windows.Forms.Label labelTotalTextC;
        private System.Windows.Forms.Label labelTotalMemC;
        private System.Windows.Forms.Label labelVCTextC;
        private System.Windows.Forms.Label labelLEQTextC;
        private System.Windows.Forms.Label labelStatsTextC;
        private System.Windows.Forms.Label labelMeanVC_C;
        private System.Windows.Forms.Label labelMeanLEQ_C;
        private System.Windows.Forms.Label labelMinVC_C;
        private System.Windows.Forms.Label labelMinLEQ_C;
        private System.Windows.Forms.Label labelMaxVC_C;
        private System.Windows.Forms.Label labelMaxLEQ_C;
        private ZedGraph.ZedGraphControl zedGraphControlMemD;
        private System.Windows.Forms.Label labelTotalTextD;
        private System.Windows.Forms.Label labelTotalMemD;
        private System.Windows.Forms.Label labelVCTextD;
        private System.Windows.Forms.Label labelLEQTextD;
        private System.Windows.Forms.Label labelStatsTextD;
        private System.Windows.Forms.Label labelMeanVC_D;
        private System.Windows.Forms.Label labelMeanLEQ_D;
        private System.Windows.Forms.Label labelMinVC_D;
        private System.Windows.Forms.Label labelMinLEQ_D;
        private System.Windows.Forms.Label labelMaxVC_D;
        private System.Windows.Forms.Label labelMaxLEQ_D;
        private ZedGraph.ZedGraphControl zedGraphControlPieEnv;
        private System.Windows.Forms.PictureBox pictureBoxQuiet;
        private System.Windows.Forms.Label labelPieQuiet;
        private System.Windows.Forms.PictureBox pictureBoxSpQuiet;
        private System.Windows.Forms.Label labelPieSpQuiet;
        private System.Windows.Forms.PictureBox pictureBoxMusic;
        private System.Windows.Forms.Label labelPieMusic;
        private System.Windows.Forms.PictureBox pictureBoxNoise;
        private System.Windows.Forms.Label labelPieNoise;
        private System.Windows.Forms.PictureBox pictureBoxSpNoise;
        private System.Windows.Forms.Label labelPieSpNoise;
        private System.Windows.Forms.PictureBox pictureBoxWind;
        private System.Windows.Forms.Label labelPieWind;
        private System.Windows.Forms.PictureBox pictureBoxOff;
        private System.Windows.Forms.Label labelPieOff;
        private ZedGraph.ZedGraphControl zedGraphControlBatteryLevel;
        private System.Windows.Forms.Label labelNumNewBatteriesText;
        private System.Windows.Forms.Label labelNumNewBatteries;
        private System.Windows.Forms.Label labelBatteryLevelLegend_High;
        private System.Windows.Forms.Label labelBatteryLevelLegend_Medium;
        private System.Windows.Forms.Label labelBatteryLevelLegend_Low;
        private System.Windows.Forms.Label labelAverageTimeSessionBatteryLevelText;
        private System.Windows.Forms.Label labelAverageTimeSessionBatteryLevel;
        private System.Windows.Forms.Button buttonLoadFile;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.SaveFileDialog dlgSave;
    }
}
