/*
 * Shows an uploaded datalog in a tabbed window of ZedGraph charts. The constructor reads colours
 * through GetConfig, allocates fixed-size record arrays, sets starting statistics, and calls
 * parseLog when the file exists. Form_Load then derives statistics, draws each chart, fills the
 * hour labels and orders the tabs. SoftwareVersion is the shared switch: it starts as "--Version
 * 2.0--", is checked after parseLog, and picks the battery axis scale, label set, legend text and
 * tab layout. SetSize keeps every chart sized to the tab control on load and on each resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using ZedGraph;

namespace iLog
{
    public partial class DataloggingForm : System.Windows.Forms.Form
    {
        // Records of the open log, one per record
        private int NumRecords;
        /// <summary>
        /// NumRecords holds the count of valid entries in the per-record arrays below, which are
        /// allocated far larger. Every loop over them must stop at NumRecords, not at the array
        /// length. NumRecords stays 0 when no file is parsed.
        /// </summary>
        private int NumSessions;
        /// <summary>
        /// Hours per record, set to 0.25 in the constructor. It multiplies record counts into hours
        /// and record indices into X values, so 10 records show as "2.5 hr".
        /// </summary>
        private double TimeScale;
        private string SoftwareVersion;
        private string CurrentFile;
        private int[] Timestamp;
        private int[] BattLevel;
        private int[] Memory;
        private double[] VCLevel;
        private int[] LEQLevel;
        private int[] Sessions;
        private int[] ECMode;

        // Statistics per memory, A to D
        private double[] MeanVC;
        /// <summary>
        /// Index 0 to 3 is memory A to D, the same index CreateMemoryChart and countMemSelect take.
        /// </summary>
        private double[] MeanLEQ;
        private double[] minVC;
        private double[] maxVC;
        private double[] minLEQ;
        private double[] maxLEQ;

        // What the context menus have drawn
        private bool[] IsMean;
        /// <summary>
        /// Memory flags hold four entries, one per memory, while SessionShown holds only two.
        /// </summary>
        private bool[] RangeShown;
        private bool[] MeanShown;
        private bool[] SessionShown;

        // Battery level axis labels
        private string[] labels;

        // Lifetime counts per memory and record counts per environment
        private int memAcount, memBcount, memCcount, memDcount;
        /// <summary>
        /// Lifetime memory counts feed CreatePieChart's slices, percentages and total hours.
        /// </summary>
        private int ecQuietCount, ecSpeechQCount, ecMusicCount, ecNoiseCount, ecSpeechNCount, ecWindCount, ecOffCount;

        // Colours read from config.xml
        private Color ColorA, ColorB, ColorC, ColorD, ColorLEQ, ColorVC, ColorBL;
        /// <summary>
        /// These start as default Color values and are read by the constructor right after
        /// GetConfig.
        /// </summary>
        private Color ColorQuiet, ColorSpQuiet, ColorMusic, ColorNoise, ColorSpNoise, ColorWind, ColorOff;

        /// <summary>
        /// Builds the form for the log at path. A missing file only shows a message, leaving
        /// NumRecords at 0 and SoftwareVersion at its default, so the charts draw with no points.
        /// </summary>
        public DataloggingForm(string path)
        {
            InitializeComponent();

            // Set before parseLog so a log that never changes it is treated as version 2.0.
            SoftwareVersion = "--Version 2.0--";
            CurrentFile = path;

            // Must run before the BackColor assignments below, which read the colour fields.
            GetConfig();

            pictureBoxPieA.BackColor = ColorA;
            pictureBoxPieB.BackColor = ColorB;
            pictureBoxPieC.BackColor = ColorC;
            pictureBoxPieD.BackColor = ColorD;

            pictureBoxAllMemA.BackColor = ColorA;
            pictureBoxAllMemB.BackColor = ColorB;
            pictureBoxAllMemC.BackColor = ColorC;
            pictureBoxAllMemD.BackColor = ColorD;

            pictureBoxAllQuiet.BackColor = ColorQuiet;
            pictureBoxAllSpQuiet.BackColor = ColorSpQuiet;
            pictureBoxAllMusic.BackColor = ColorMusic;
            pictureBoxAllNoise.BackColor = ColorNoise;
            pictureBoxAllSpNoise.BackColor = ColorSpNoise;
            pictureBoxAllWind.BackColor = ColorWind;
            pictureBoxAllOff.BackColor = ColorOff;

            pictureBoxQuiet.BackColor = ColorQuiet;
            pictureBoxSpQuiet.BackColor = ColorSpQuiet;
            pictureBoxMusic.BackColor = ColorMusic;
            pictureBoxNoise.BackColor = ColorNoise;
            pictureBoxSpNoise.BackColor = ColorSpNoise;
            pictureBoxWind.BackColor = ColorWind;
            pictureBoxOff.BackColor = ColorOff;

            // Fixed capacities of 20000 records and 1000 sessions are allocated before parseLog
            // runs.
            Timestamp = new int[20000];
            BattLevel = new int[20000];
            Memory = new int[20000];
            VCLevel = new double[20000];
            LEQLevel = new int[20000];
            Sessions = new int[1000];
            ECMode = new int[20000];

            
            // Per-memory starting values, fixed here before CalculateStatistics runs in Form_Load.
            MeanVC = new double[4] { 0, 0, 0, 0 };
            MeanLEQ = new double[4] { 0, 0, 0, 0 };
            minVC = new double[4] { 0, 0, 0, 0 };
            maxVC = new double[4] { -47.1, -47.1, -47.1, -47.1 };
            minLEQ = new double[4] { 100, 100, 100, 100 };
            maxLEQ = new double[4] { 55, 55, 55, 55 };
            TimeScale = 0.25;

            
            IsMean = new bool[4] { false, false, false, false };
            RangeShown = new bool[4] { false, false, false, false };
            MeanShown = new bool[4] { false, false, false, false };
            SessionShown = new bool[2] { false, false };

            
            if (File.Exists(path))
            {
                
                parseLog(path);
            }
            else
            {
                MessageBox.Show("The datalog file does not exist.  \nVerify that it has been uploaded.");                
            }

            
            // Version 1.0 gets five labels for a 0 to 4 axis; any other version gets seventeen for
            // 0 to 16, one label per whole axis value.
            if (SoftwareVersion == "--Version 1.0--")
            {                
                labels = new string[5] { "Very Low", "Low", "Medium", "High", "" };
            }
            else
            {                
                labels = new string[17] { "Very Low", "VL1", "VL2", "VL3", "Low", "L1", "L2", "L3", "Medium", "M1", "M2", "M3", "High", "H1", "H2", "H3", "Very High" };
            }

            
            // Subscribed after labels is built, so the formatter always has a label array when the
            // axis is drawn.
            zedGraphControlBatteryLevel.GraphPane.YAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(YScaleFormatEvent);

        } 
       
        /// <summary>
        /// Statistics and environment modes are computed before any chart or label is built from
        /// them. Only the exact "--Version 2.0--" string runs CalculateECModes; other strings still
        /// get the non-1.0 layout below.
        /// </summary>
        private void Form_Load(object sender, System.EventArgs e)
        {
            
            CalculateStatistics();
            if (SoftwareVersion == "--Version 2.0--")
            {
                CalculateECModes();
            }
           
            CreatePieChart(this.zedGraphControlPie);
            CreateBatteryLevelChart(this.zedGraphControlBatteryLevel);
            CreateMemoryChart(this.zedGraphControlMemA, 0, "Memory A");
            CreateMemoryChart(this.zedGraphControlMemB, 1, "Memory B");
            CreateMemoryChart(this.zedGraphControlMemC, 2, "Memory C");
            CreateMemoryChart(this.zedGraphControlMemD, 3, "Memory D");
            CreateAllMemoryChart(this.zedGraphControlAllMemories);
            CreateEnvPieChart(this.zedGraphControlPieEnv);
            
            // Hours per memory are record counts times TimeScale with one decimal, so 37 records
            // give "9.3 hr".
            labelTotalMemA.Text = (countMemSelect(0) * TimeScale).ToString("f1") + " hr";
            labelTotalMemB.Text = (countMemSelect(1) * TimeScale).ToString("f1") + " hr";
            labelTotalMemC.Text = (countMemSelect(2) * TimeScale).ToString("f1") + " hr";
            labelTotalMemD.Text = (countMemSelect(3) * TimeScale).ToString("f1") + " hr";
            labelNumNewBatteries.Text = countBatteryChanges().ToString();

            if (SoftwareVersion == "--Version 1.0--")
            {
                this.Text = "iLog 1.0";
                labelBatteryLevelLegend_High.Text = "High = 1.3V or higher";
                labelBatteryLevelLegend_Medium.Text = "Medium = 1.2V - 1.29V";
                labelBatteryLevelLegend_Low.Text = "Low = 1.1V - 1.19V";
                
                // For version 1.0 the environment tab is dropped unless the control holds exactly
                // seven pages, and the all-environment panel is hidden.
                if (tabControl.TabCount != 7)
                {
                    
                    tabControl.TabPages.Remove(this.tabPageEnvironment);
                }
                tableLayoutPanelAllEnv.Visible = false;
            }
            else
            {
                this.Text = "iLog 2.0";
                labelBatteryLevelLegend_High.Text = "High = 1.4V (approx)";
                labelBatteryLevelLegend_Medium.Text = "Medium = 1.3V (approx)";
                labelBatteryLevelLegend_Low.Text = "Low = 1.2V (approx)";
                
                // Both branches leave the environment page and then the battery page as the last
                // two tabs. With eight pages both are removed first. Otherwise only the battery
                // page is removed before both are added back.
                if (tabControl.TabCount != 8)
                {
                    
                    tabControl.TabPages.Remove(this.tabPageBatteryLevel);
                    tabControl.TabPages.Add(this.tabPageEnvironment);
                    tabControl.TabPages.Add(this.tabPageBatteryLevel);
                }
                else
                {
                    
                    tabControl.TabPages.Remove(this.tabPageEnvironment);
                    tabControl.TabPages.Remove(this.tabPageBatteryLevel);
                    tabControl.TabPages.Add(this.tabPageEnvironment);
                    tabControl.TabPages.Add(this.tabPageBatteryLevel);
                }
                tableLayoutPanelAllEnv.Visible = true;
            }

            // Sizing runs after the tab pages are settled so the charts match the final tab
            // control size.
            SetSize();
            this.Refresh();
       }

        private void Form_Resize(object sender, System.EventArgs e)
        {
            SetSize();
        }
        
        /// <summary>
        /// Places every chart at (10,10) and sizes it 200 pixels narrower and 125 shorter than the
        /// tab control. A 1000 by 700 tab control gives 800 by 575 charts.
        /// </summary>
        private void SetSize()
        {
            
            zedGraphControlPie.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlBatteryLevel.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlAllMemories.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlMemA.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlMemB.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlMemC.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlMemD.Location = new System.Drawing.Point(10, 10);
            this.zedGraphControlPieEnv.Location = new System.Drawing.Point(10, 10);
            
            zedGraphControlPie.Size = new System.Drawing.Size(tabControl.Width - 200, tabControl.Height - 125);
            this.zedGraphControlBatteryLevel.Size = new System.Drawing.Size(tabControl.Width - 200, tabControl.Height - 125);
            this.zedGraphControlAllMemories.Size = new System.Drawing.Size(tabControl.Width - 200, tabControl.Height - 125);
            this.zedGraphControlMemA.Size = new System.Drawing.Size(tabControl.Width - 200, tabControl.Height - 125);
            this.zedGraphControlMemB.Size = new System.Drawing.Size(tabControl.Width - 200, tabControl.Height - 125);
            this.zedGraphControlMemC.Size = new System.Drawing.Size(tabControl.Width - 200, tabControl.Height - 125);
            this.zedGraphControlMemD.Size = new System.Drawing.Size(tabControl.Width - 200, tabControl.Height - 125);
            this.zedGraphControlPieEnv.Size = new System.Drawing.Size(tabControl.Width - 200, tabControl.Height - 125);
        }

        

        /// <summary>
        /// Plots battery level against time as a stepped line, one point per record.
        /// </summary>
        public void CreateBatteryLevelChart(ZedGraphControl zgc)
        {
            // Clearing the curves and text objects lets this method be called again without
            // stacking a second curve.
            zgc.GraphPane.CurveList.Clear();
            zgc.GraphPane.GraphObjList.Clear();
            
            GraphPane myPane = zgc.GraphPane;
            myPane.Title.Text = "Battery Level";
            myPane.Title.FontSpec.Size = 20;

            
            myPane.XAxis.Title.Text = "Time (hours)";

            
            myPane.YAxis.Title.Text = "Battery Level";            
            myPane.YAxis.Type = AxisType.Linear;
            myPane.YAxis.Scale.Min = 0;
            

            // The Y range and major step follow the label set chosen in the constructor: 0 to 4 in
            // steps of 1 for version 1.0, otherwise 0 to 16 in steps of 4. MinorStep 1 still marks
            // every label position.
            if (SoftwareVersion == "--Version 1.0--")
            {
                myPane.YAxis.Scale.Max = 4;
            }
            else
            {
                myPane.YAxis.Scale.Max = 16;
            }            
            myPane.YAxis.Scale.IsSkipLastLabel = true;

            myPane.YAxis.Scale.MinorStep = 1;            
            if (SoftwareVersion == "--Version 1.0--")
            {
                myPane.YAxis.Scale.MajorStep = 1;
            }
            else
            {
                myPane.YAxis.Scale.MajorStep = 4;
            }

            // No grace on the right, so the X axis ends at the last record's time.
            myPane.XAxis.Scale.MaxGrace = 0;

            PointPairList list = new PointPairList();

            
            // X is the record index times TimeScale, so record 8 sits at 2.0 hours and Y is its
            // raw level.
            for (int i = 0; i < NumRecords; i++)
            {                
                list.Add(i * TimeScale, BattLevel[i]);
            }

            
            LineItem curve = myPane.AddCurve("", list, ColorBL, SymbolType.Circle);            

            curve.Line.Width = 1.5F;
            curve.Line.Fill = new Fill(Color.White, Color.FromArgb(60, 190, 50), 90F);
            curve.Symbol.Fill = new Fill(Color.White);
            curve.Symbol.Size = 5;
            // ForwardStep holds each level flat until the next record instead of sloping between
            // readings.
            curve.Line.StepType = StepType.ForwardStep;
 
            
            // Only horizontal pan and zoom are allowed, so scrolling moves through time while the
            // level scale stays fixed.
            zgc.IsShowHScrollBar = true;
            zgc.IsAutoScrollRange = true;
            zgc.IsEnableHPan = true;
            zgc.IsEnableHZoom = true;
            zgc.IsEnableVPan = false;
            zgc.IsEnableVZoom = false;
            
            
            // The X maximum is recomputed from the data, and AxisChange applies the new scales
            // before drawing.
            zgc.GraphPane.XAxis.Scale.MaxAuto = true;
            
            zgc.AxisChange();
        }
        
        /// <summary>
        /// Replaces the control's panes with one pie pane of lifetime time per memory and a
        /// total-hours box, and writes a text label beside each memory.
        /// </summary>
        public void CreatePieChart(ZedGraphControl zgc)
        {
            zgc.GraphPane.CurveList.Clear();
            zgc.GraphPane.GraphObjList.Clear();            

            MasterPane myMaster = zgc.MasterPane;
            // All existing panes are removed so a repeat call leaves exactly one pie pane.
            myMaster.PaneList.Clear();
            
            myMaster.Title.Text = "Memory Select";
            myMaster.Title.FontSpec.Size = 20;
            myMaster.Title.IsVisible = true;            
            myMaster.Border.IsVisible = true;            
            myMaster.Margin.Top = 5;
            myMaster.Margin.Left = 1;
            myMaster.Margin.Right = 1;
            myMaster.Margin.Bottom = 1;
            myMaster.Fill = new Fill(Color.White, Color.LightYellow, 45.0f);

            
            GraphPane stats_chart = new GraphPane();
            stats_chart.Title.Text = "Lifetime Statistics";
            stats_chart.Border.IsVisible = false;
            stats_chart.Title.FontSpec.Size = 14;
            stats_chart.Fill = new Fill(Color.White, Color.LightYellow, 45.0f);
            stats_chart.Chart.Fill.Type = FillType.None;
            stats_chart.Legend.IsVisible = false;

            
            // total is a double, so the share of each memory uses floating division: 30 of 120
            // records gives 25.0%.
            double total = memAcount + memBcount + memCcount + memDcount;

            
            PieItem pie1, pie2, pie3, pie4;
            // A memory with a zero count gets neither a slice nor label text; its label keeps
            // whatever text it had. When every count is zero no division by total happens.
            if (memAcount > 0)
            {
                pie1 = stats_chart.AddPieSlice(memAcount, ColorA, Color.White, 100.0f, 0, "Memory A");
                labelPieMemA.Text = "Memory A,  " + (memAcount * TimeScale).ToString("f1") + "hr, " + ((memAcount / total) * 100.00).ToString("f1") + "%";
                pie1.LabelDetail.FontSpec.Size = 12;
                pie1.LabelDetail.Location.AlignH = AlignH.Right;
                pie1.Fill = new Fill(ColorA);
            }
            if (memBcount > 0)
            {
                pie2 = stats_chart.AddPieSlice(memBcount, ColorB, Color.White, 100.0f, 0, "Memory B");
                labelPieMemB.Text = "Memory B,  " + (memBcount * TimeScale).ToString("f1") + "hr, " + ((memBcount / total) * 100.00).ToString("f1") + "%";
                pie2.LabelDetail.FontSpec.Size = 12;
                pie2.LabelDetail.Location.AlignH = AlignH.Right;
                pie2.Fill = new Fill(ColorB);
            }
            if (memCcount > 0)
            {
                pie3 = stats_chart.AddPieSlice(memCcount, ColorC, Color.White, 100.0f, 0, "Memory C");
                labelPieMemC.Text = "Memory C,  " + (memCcount * TimeScale).ToString("f1") + "hr, " + ((memCcount / total) * 100.00).ToString("f1") + "%";
                pie3.LabelDetail.FontSpec.Size = 12;
                pie3.LabelDetail.Location.AlignH = AlignH.Right;
                pie3.Fill = new Fill(ColorC);
            }
            if (memDcount > 0)
            {
                pie4 = stats_chart.AddPieSlice(memDcount, ColorD, Color.White, 100.0f, 0, "Memory D");
                labelPieMemD.Text = "Memory D,  " + (memDcount * TimeScale).ToString("f1") + "hr, " + ((memDcount / total) * 100.00).ToString("f1") + "%";
                pie4.LabelDetail.FontSpec.Size = 12;
                pie4.LabelDetail.Location.AlignH = AlignH.Right;
                pie4.Fill = new Fill(ColorD);
            }

            
            // The total box is placed by pane fraction at 0.1 across and 0.22 down, anchored at
            // its bottom centre, and shows total records times TimeScale.
            TextObj text = new TextObj("Total Hours\n" + (total * TimeScale).ToString("f1"), .1f, .22f, CoordType.PaneFraction);
            text.Location.AlignH = AlignH.Center;
            text.Location.AlignV = AlignV.Bottom;
            text.FontSpec.Border.IsVisible = false;
            text.FontSpec.Fill = new Fill(Color.White, Color.FromArgb(255, 100, 100), 45.0f);
            text.FontSpec.StringAlignment = StringAlignment.Center;
            text.FontSpec.Size = 16;
            stats_chart.GraphObjList.Add(text);

            
            // A copy of the box with a black fill, shifted by 0.008 and 0.01 of the pane, is added
            // after the original.
            TextObj text2 = new TextObj(text);
            text2.FontSpec.Fill = new Fill(Color.Black);
            text2.Location.X += .008f;
            text2.Location.Y += .01f;
            stats_chart.GraphObjList.Add(text2);

            
            myMaster.Add(stats_chart);

            
            // Scales are recomputed, then the master pane is laid out with a Graphics from this
            // form that is disposed straight after.
            zgc.AxisChange();
            using (Graphics g = this.CreateGraphics())
            {
                myMaster.SetLayout(g, PaneLayout.SquareRowPreferred);
            }
        }
    }
}
