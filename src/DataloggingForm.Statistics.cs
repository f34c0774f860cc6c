/*
 * Computes per-memory statistics from parallel record arrays (Memory, VCLevel, LEQLevel and
 * ECMode, indexed 0 to NumRecords-1) and draws them as overlays on ZedGraph charts. On the
 * per-memory charts, pane 1 holds volume control and pane 0 holds ambient level. DrawMean and
 * DrawRange add mean lines and shaded range boxes to those panes, and ClearRangeMean wipes them.
 * Wrapper handlers for memories 0 to 3 (A to D) keep the RangeShown and MeanShown flags in step.
 * Context-menu builders trim ZedGraph's default menu and add a Show Sessions entry that draws
 * session markers and shows an average session time, while CalculateStatistics, CalculateECModes
 * and GetConfig fill shared means, extremes, mode counts, labels and chart colors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;
using System.Xml;


namespace iLog
{
    // *************************************
    public partial class DataloggingForm : Form
    // *************************************
    {
        /* The values of the enum must match what they are in the csv file */
        public enum ECModeOptions
        {
            /// <summary>
            /// WindMode is the only odd value here; CalculateECModes relies on that and counts any
            /// otherwise unmatched odd code as wind.
            /// </summary>
            QuietMode = 0x00,
            SpeechInQuietMode = 0x02,
            MusicMode = 0x04,
            NoiseMode = 0x08,
            SpeechInNoiseMode = 0x0A,
            WindMode = 0x01,
            OffMode = 0x0E,
        };

        /// <summary>
        /// Averages VC and LEQ over the records whose Memory equals mem, then draws each mean as a
        /// horizontal line. The x span runs from chart fraction 0 to 50, far past the right edge,
        /// and clipping trims it to the plot width. For example, VC readings -10 and -20 give a
        /// line at y = -15. With no matching records, no line is drawn.
        /// </summary>
        protected void DrawMean(Object sender, EventArgs e, ZedGraphControl zgc, int mem)
        {
            // Left empty: the curve built from it has no points and only puts an "Average" entry
            // in the legend.
            PointPairList pl_mean = new PointPairList();
            int count = 0;
            double sum_vc = 0;
            double sum_leq = 0;

            for (int i = 0; i < NumRecords; i++)
            {
                if (Memory[i] == mem)
                {
                    sum_vc += VCLevel[i];
                    sum_leq += LEQLevel[i];
                    count++;
                }
            }

            // The zero-count guard avoids 0/0 on these doubles, which would give NaN positions.
            if (count != 0)
            {
                LineObj line1 = new LineObj(Color.Green, 0, (sum_vc / count), 50, (sum_vc / count));
                line1.IsClippedToChartRect = true;
                line1.Line.DashOn = 2;
                line1.Location.CoordinateFrame = CoordType.XChartFractionYScale;
                // Pane 1 is the volume-control chart and pane 0 the ambient level; DrawRange and
                // ClearRangeMean use the same split.
                zgc.MasterPane.PaneList[1].GraphObjList.Add(line1);

                LineObj line2 = new LineObj(Color.Green, 0, (sum_leq / count), 50, (sum_leq / count));
                line2.IsClippedToChartRect = true;
                line2.ZOrder = ZOrder.D_BehindAxis;
                line2.Location.CoordinateFrame = CoordType.XChartFractionYScale;
                line2.Tag = "range";
                zgc.MasterPane.PaneList[0].GraphObjList.Add(line2);
            }

            // IsMean stops a second legend curve from being added on repeated calls.
            // ClearRangeMean does not reset it, so after a clear the next call adds lines but
            // leaves the blanked legend label as it is.
            if (IsMean[mem] == false)
            {
                LineItem myCurve = zgc.MasterPane.PaneList[1].AddCurve("Average", pl_mean, Color.Green);
                myCurve.Symbol.IsVisible = false;
                IsMean[mem] = true;
            }

            zgc.Refresh();
        }

        /// <summary>
        /// Menu handlers for memories A to D (indices 0 to 3) each draw on their own chart and
        /// record that the range is shown.
        /// </summary>
        protected void DrawRange_memA(Object sender, EventArgs e)
        {
            DrawRange(sender, e, zedGraphControlMemA, 0);
            RangeShown[0] = true;
        }

        protected void DrawRange_memB(Object sender, EventArgs e)
        {
            DrawRange(sender, e, zedGraphControlMemB, 1);
            RangeShown[1] = true;
        }

        protected void DrawRange_memC(Object sender, EventArgs e)
        {
            DrawRange(sender, e, zedGraphControlMemC, 2);
            RangeShown[2] = true;
        }

        protected void DrawRange_memD(Object sender, EventArgs e)
        {
            DrawRange(sender, e, zedGraphControlMemD, 3);
            RangeShown[3] = true;
        }

        /// <summary>
        /// Finds the per-memory extremes of VC and LEQ and shades each span as a full-width box
        /// with a centred "Range" label on the matching pane.
        /// </summary>
        protected void DrawRange(Object sender, EventArgs e, ZedGraphControl zgc, int mem)
        {
            int ctr = 0;

            /* Memory Highest, Lowest Values */
            double minRead = 0;
            // The seeds also bound the result. The LEQ max starts at 55 and the min at 100, so
            // readings all at 40 give a box from 40 up to 55, while readings 60 and 70 give 60 to
            // 70. Likewise the VC max is never below -48 and the VC min never above 0.
            double maxRead = -48; // fixed scale 12 to -48 for volume control
            double minRead2 = 100;
            double maxRead2 = 55; //arbitrary fixed scale for ambient level

            /* Loop Statement that looks for Highest and Lowest values of the Memory */
            for (int j = 0; j < NumRecords; j++)
            {
                if (Memory[j] == mem)
                {
                    if (VCLevel[j] > maxRead)
                        maxRead = VCLevel[j];

                    if (LEQLevel[j] > maxRead2)
                        maxRead2 = LEQLevel[j];

                    if (VCLevel[j] < minRead)
                        minRead = VCLevel[j];

                    if (LEQLevel[j] < minRead2)
                        minRead2 = LEQLevel[j];

                    ctr++;
                }
            }

            // With no matching records the seeds alone would define a box, so nothing is added;
            // the refresh still runs.
            if (ctr != 0)
            {

                //Volume Control Range
                BoxObj box = new BoxObj(0, maxRead, 1, maxRead - minRead, Color.Empty, Color.FromArgb(150, Color.LightGreen));
                // Spans chart fractions 0 to 1 in x, so the box covers the full plot width. The y
                // value is the top edge (maxRead) and the height reaches down to minRead. This
                // fill replaces the constructor's with a 45-degree gradient from white to
                // translucent light green.
                box.Fill = new Fill(Color.White, Color.FromArgb(200, Color.LightGreen), 45F);
                box.ZOrder = ZedGraph.ZOrder.D_BehindAxis;
                box.IsClippedToChartRect = true;
                box.Location.CoordinateFrame = CoordType.XChartFractionYScale;
                zgc.MasterPane.PaneList[1].GraphObjList.Add(box);

                // The label sits at 95% of the width, right-aligned, at the vertical midpoint: max
                // 0 and min -30 give -15.
                TextObj volumerange = new TextObj("Range", 0.95f, maxRead - ((maxRead - minRead) / 2));
                volumerange.Location.AlignH = AlignH.Right;
                volumerange.Location.AlignV = AlignV.Center;
                volumerange.FontSpec.Fill.IsVisible = false;
                volumerange.FontSpec.Border.IsVisible = false;
                volumerange.FontSpec.IsBold = true;
                volumerange.FontSpec.IsItalic = true;
                volumerange.Location.CoordinateFrame = CoordType.XChartFractionYScale;
                volumerange.IsClippedToChartRect = true;
                volumerange.FontSpec.Size = 16;
                zgc.MasterPane.PaneList[1].GraphObjList.Add(volumerange);

                //Ambient Level Range
                BoxObj box2 = new BoxObj(0, maxRead2, 1, maxRead2 - minRead2, Color.Empty, Color.FromArgb(150, Color.LightGreen));
                box2.Fill = new Fill(Color.White, Color.FromArgb(200, Color.LightGreen), 45F);
                box2.ZOrder = ZedGraph.ZOrder.D_BehindAxis;
                box2.IsClippedToChartRect = true;
                box2.Location.CoordinateFrame = CoordType.XChartFractionYScale;
                zgc.MasterPane.PaneList[0].GraphObjList.Add(box2);

                // The same midpoint, measured up from the minimum: min 60 and max 70 give 65.
                TextObj ambientrange = new TextObj("Range", 0.95f, minRead2 + ((maxRead2 - minRead2) / 2));
                ambientrange.Location.AlignH = AlignH.Right;
                ambientrange.Location.AlignV = AlignV.Center;
                ambientrange.FontSpec.Fill.IsVisible = false;
                ambientrange.FontSpec.Border.IsVisible = false;
                ambientrange.FontSpec.IsBold = true;
                ambientrange.FontSpec.IsItalic = true;
                ambientrange.Location.CoordinateFrame = CoordType.XChartFractionYScale;
                ambientrange.IsClippedToChartRect = true;
                ambientrange.FontSpec.Size = 16;
                zgc.MasterPane.PaneList[0].GraphObjList.Add(ambientrange);
            }
            zgc.Refresh();
        }

        /// <summary>
        /// Menu handlers for memories A to D clear the overlays and reset both the range and the
        /// mean flags.
        /// </summary>
        protected void ClearRangeMean_memA(Object sender, EventArgs e)
        {
           ClearRangeMean(sender, e, zedGraphControlMemA, 0);
           RangeShown[0] = false;
           MeanShown[0] = false;
        }

        protected void ClearRangeMean_memB(Object sender, EventArgs e)
        {
            ClearRangeMean(sender, e, zedGraphControlMemB, 1);
            RangeShown[1] = false;
            MeanShown[1] = false;
        }

        protected void ClearRangeMean_memC(Object sender, EventArgs e)
        {
            ClearRangeMean(sender, e, zedGraphControlMemC, 2);
            RangeShown[2] = false;
            MeanShown[2] = false;
        }

        protected void ClearRangeMean_memD(Object sender, EventArgs e)
        {
            ClearRangeMean(sender, e, zedGraphControlMemD, 3);
            RangeShown[3] = false;
            MeanShown[3] = false;
        }

        /// <summary>
        /// Empties every graph object in both panes, so mean lines, range boxes and their labels go
        /// together, along with any other GraphObj placed on these panes. Curves are not removed.
        /// Instead, the Average legend text is blanked, which depends on that curve sitting at
        /// CurveList index 1 of pane 1.
        /// </summary>
        protected void ClearRangeMean(Object sender, EventArgs e, ZedGraphControl zgc, int mem)
        {
            zgc.MasterPane.PaneList[0].GraphObjList.Clear();
            zgc.MasterPane.PaneList[1].GraphObjList.Clear();

            if (IsMean[mem] == true)
                zgc.MasterPane.PaneList[1].CurveList[1].Label.Text = "";

            zgc.Refresh();
        }

        /// <summary>
        /// ZedGraph scale-format callback that truncates the axis value to an index into labels, so
        /// 2.7 shows labels[2]. An index outside the array throws IndexOutOfRangeException.
        /// </summary>
        public string YScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
        {
            return labels[(int)val];
        }

        /// <summary>
        /// Runs each time ZedGraph builds the right-click menu for the all-memories chart, so the
        /// removal and the added item are applied afresh on every opening.
        /// </summary>
        private void zedGraphControlAllMemories_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            //remove set default
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "set_default")
                {
                    menuStrip.Items.Remove(item);
                    // The break is required: removing from Items while foreach is enumerating it
                    // would throw on the next step.
                    break;
                }
            }

            //add show sessions
            ToolStripMenuItem sessions = new ToolStripMenuItem();
            sessions.Name = "show_Sessions";
            sessions.Tag = "show_Sessions";
            sessions.Text = "Show Sessions";
            sessions.Click += new System.EventHandler(this.DrawSessions_AllMemories);
            menuStrip.Items.Add(sessions);

            // Finds the item just added and disables it once sessions are drawn on this chart
            // (SessionShown[0]), so the marker lines are not added twice.
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "show_Sessions")
                {
                    if (SessionShown[0] == true)
                    {
                        item.Enabled = false;
                        break;
                    }
                    else
                    {
                        item.Enabled = true;
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Uses three separate passes because each pass stops after its first removal to keep
        /// enumeration valid.
        /// </summary>
        private void zedGraphControlPie_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            /* Disable operations on pie charts */

            //remove unzoom
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "unzoom")
                {
                    menuStrip.Items.Remove(item);
                    break;
                }
            }

            //remove undo all zoom
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "undo_all")
                {
                    menuStrip.Items.Remove(item);
                    break;
                }
            }

            //remove set default
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "set_default")
                {
                    menuStrip.Items.Remove(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Applies the same menu trimming as the builder above, for the second pie chart control.
        /// </summary>
        private void zedGraphControlPieEnv_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            /* Disable operations on pie charts */

            //remove unzoom
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "unzoom")
                {
                    menuStrip.Items.Remove(item);
                    break;
                }
            }

            //remove undo all zoom
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "undo_all")
                {
                    menuStrip.Items.Remove(item);
                    break;
                }
            }

            //remove set default
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "set_default")
                {
                    menuStrip.Items.Remove(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Draws session markers on the battery chart and shows the average session time. That
        /// value is the sum of countMemSelect for memories 0 to 3, times TimeScale, divided by
        /// NumSessions. For example, a sum of 120 with TimeScale 1 and 4 sessions gives "30 hr".
        /// </summary>
        protected void DrawSessions_BatteryLevel(Object sender, EventArgs e)
        {
            DrawSessions(sender, e, zedGraphControlBatteryLevel);
            labelAverageTimeSessionBatteryLevelText.Visible = true;
            labelAverageTimeSessionBatteryLevel.Visible = true;
            labelAverageTimeSessionBatteryLevel.Text = ((countMemSelect(0) + countMemSelect(1) + countMemSelect(2) + countMemSelect(3)) * TimeScale / NumSessions).ToString()+" hr";
            // SessionShown index 1 belongs to the battery chart and index 0 to the all-memories
            // chart.
            SessionShown[1] = true;
        }

        protected void DrawSessions_AllMemories(Object sender, EventArgs e)
        {
            DrawSessions(sender, e, zedGraphControlAllMemories);
            labelAverageTimeSessionAllMemoriesText.Visible = true;
            labelAverageTimeSessionAllMemories.Visible = true;
            labelAverageTimeSessionAllMemories.Text = ((countMemSelect(0) + countMemSelect(1) + countMemSelect(2) + countMemSelect(3)) * TimeScale / NumSessions).ToString() + " hr";
            SessionShown[0] = true;
        }

        /// <summary>
        /// Adds one full-height vertical line per session at x = Sessions[i] * TimeScale. X is in
        /// axis units and Y in chart fraction 0 to 1, so the lines span the plot height at any
        /// zoom. Entries of zero or less are skipped: Sessions = {0, 40} with TimeScale 2 draws a
        /// single line at 80.
        /// </summary>
        protected void DrawSessions(Object sender, EventArgs e, ZedGraphControl zgc)
        {
            //loop along array to find data points to draw lines at
            for (int i = 0; i < NumSessions; i++)
            {
                if (Sessions[i] > 0)
                {
                    LineObj line = new LineObj(Color.DarkGray, (Sessions[i] * TimeScale), 0, (Sessions[i] * TimeScale), 1);
                    line.IsClippedToChartRect = true;
                    line.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
                    line.Line.Width = 1.5f;
                    line.ZOrder = ZOrder.D_BehindAxis;
                    zgc.GraphPane.GraphObjList.Add(line);
                }
            }

            // Refreshes the whole form, which repaints its child controls, zgc among them.
            this.Refresh();
        }

        /// <summary>
        /// Computes the per-memory averages and extremes of VC and LEQ for memories 0 to 3 (A to
        /// D), stores them in the shared Mean, min and max arrays, and shows them in the labels.
        /// Records whose Memory falls outside 0 to 3 are ignored.
        /// </summary>
        private void CalculateStatistics()
        {
            double[] sum_vc = new double[4]; //A to D, index = 0,1,2,3
            // This is an int accumulator, so compiling the += below requires LEQLevel entries of
            // an integer type.
            int[] sum_leq = new int[4]; //A to D, index = 0,1,2,3
            int[] count = new int[4];    //A to D, index = 0,1,2,3

            //get the average   
            for (int i = 0; i < NumRecords; i++)
            {
                if (Memory[i] == 0)
                {
                    sum_vc[0] += VCLevel[i];
                    sum_leq[0] += LEQLevel[i];
                    count[0]++;
                }

                else if (Memory[i] == 1)
                {
                    sum_vc[1] += VCLevel[i];
                    sum_leq[1] += LEQLevel[i];
                    count[1]++;
                }

                else if (Memory[i] == 2)
                {
                    sum_vc[2] += VCLevel[i];
                    sum_leq[2] += LEQLevel[i];
                    count[2]++;
                }

                else if (Memory[i] == 3)
                {
                    sum_vc[3] += VCLevel[i];
                    sum_leq[3] += LEQLevel[i];
                    count[3]++;
                }
            }


            //calculate average 
            for (int i = 0; i < 4; i++)
            {
                if (count[i] != 0)
                {
                    MeanVC[i] = sum_vc[i] / count[i];
                    // The cast forces floating-point division: a sum of 125 over 2 records gives
                    // 62.5, not 62.
                    MeanLEQ[i] = (double)sum_leq[i] / count[i];
                }
                else
                {
                    // Empty memories get a mean of 0; the labels below are blanked for them
                    // instead.
                    MeanVC[i] = 0;
                    MeanLEQ[i] = 0;
                }
            }

            //calculate min and max of VC 
            int[] mem = { 0, 1, 2, 3 };

            // maxVC, minVC, maxLEQ and minLEQ are not reset here. Each memory's extremes therefore
            // combine these records with whatever the fields held before the call, and those
            // starting values act as the initial bounds.
            for (int i = 0; i < NumRecords; i++)
            {
                // Checks each record against all four memory indices; at most one can match.
                foreach (int item in mem)
                {
                    if (Memory[i] == item)
                    {
                        if (VCLevel[i] > maxVC[item])
                            maxVC[item] = VCLevel[i];

                        if (LEQLevel[i] > maxLEQ[item])
                            maxLEQ[item] = LEQLevel[i];

                        if (VCLevel[i] < minVC[item])
                            minVC[item] = VCLevel[i];

                        if (LEQLevel[i] < minLEQ[item])
                            minLEQ[item] = LEQLevel[i];
                    }
                }
            }

            if (count[0] != 0)
            {
                labelMeanLEQ_A.Text = MeanLEQ[0].ToString();
                labelMinLEQ_A.Text = minLEQ[0].ToString();
                labelMaxLEQ_A.Text = maxLEQ[0].ToString();

                // "f3" fixes three decimals, so -12.3456 shows as -12.346. The LEQ mean and the
                // extremes use default formatting.
                labelMeanVC_A.Text = MeanVC[0].ToString("f3");
                labelMinVC_A.Text = minVC[0].ToString();
                labelMaxVC_A.Text = maxVC[0].ToString();
            }
            else
            {
                // Memory A has no records, so its labels are cleared rather than showing a 0 mean
                // or leftover extremes.
                labelMeanLEQ_A.Text = "";
                labelMinLEQ_A.Text = "";
                labelMaxLEQ_A.Text = "";

                labelMeanVC_A.Text = "";
                labelMinVC_A.Text = "";
                labelMaxVC_A.Text = "";
            }

            if (count[1] != 0)
            {
                // mem B
                labelMeanLEQ_B.Text = MeanLEQ[1].ToString();
                labelMinLEQ_B.Text = minLEQ[1].ToString();
                labelMaxLEQ_B.Text = maxLEQ[1].ToString();

                labelMeanVC_B.Text = MeanVC[1].ToString("f3");
                labelMinVC_B.Text = minVC[1].ToString();
                labelMaxVC_B.Text = maxVC[1].ToString();
            }
            else
            {
                labelMeanLEQ_B.Text = "";
                labelMinLEQ_B.Text = "";
                labelMaxLEQ_B.Text = "";

                labelMeanVC_B.Text = "";
                labelMinVC_B.Text = "";
                labelMaxVC_B.Text = "";
            }

            if (count[2] != 0)
            {
                // mem C
                labelMeanLEQ_C.Text = MeanLEQ[2].ToString();
                labelMinLEQ_C.Text = minLEQ[2].ToString();
                labelMaxLEQ_C.Text = maxLEQ[2].ToString();

                labelMeanVC_C.Text = MeanVC[2].ToString("f3");
                labelMinVC_C.Text = minVC[2].ToString();
                labelMaxVC_C.Text = maxVC[2].ToString();
            }
            else
            {
                labelMeanLEQ_C.Text = "";
                labelMinLEQ_C.Text = "";
                labelMaxLEQ_C.Text = "";

                labelMeanVC_C.Text = "";
                labelMinVC_C.Text = "";
                labelMaxVC_C.Text = "";
            }

            if (count[3] != 0)
            {
                // mem D
                labelMeanLEQ_D.Text = MeanLEQ[3].ToString();
                labelMinLEQ_D.Text = minLEQ[3].ToString();
                labelMaxLEQ_D.Text = maxLEQ[3].ToString();

                labelMeanVC_D.Text = MeanVC[3].ToString("f3");
                labelMinVC_D.Text = minVC[3].ToString();
                labelMaxVC_D.Text = maxVC[3].ToString();
            }
            else
            {
                labelMeanLEQ_D.Text = "";
                labelMinLEQ_D.Text = "";
                labelMaxLEQ_D.Text = "";

                labelMeanVC_D.Text = "";
                labelMinVC_D.Text = "";
                labelMaxVC_D.Text = "";
            }
        }

        /// <summary>
        /// Counts records per mode into the ec*Count fields. The counters are zeroed first, so
        /// repeated calls do not accumulate.
        /// </summary>
        private void CalculateECModes()
        {
            ecQuietCount = 0;
            ecSpeechQCount = 0;
            ecMusicCount = 0;
            ecNoiseCount = 0;
            ecSpeechNCount = 0;
            ecWindCount = 0;
            ecOffCount = 0;

            for (int i = 0; i < NumRecords; i++)
            {
                // Order matters here. Exact codes are tested first, including the even OffMode,
                // and only then does a remaining odd code count as wind, so 0x01, 0x03 and 0x0B
                // all go to ecWindCount. An even code outside the enum, such as 0x06, is counted
                // nowhere.
                if (ECMode[i] == (int)ECModeOptions.QuietMode)
                    ecQuietCount++;

                else if (ECMode[i] == (int)ECModeOptions.SpeechInQuietMode)
                    ecSpeechQCount++;

                else if (ECMode[i] == (int)ECModeOptions.MusicMode)
                    ecMusicCount++;

                else if (ECMode[i] == (int)ECModeOptions.NoiseMode)
                    ecNoiseCount++;

                else if (ECMode[i] == (int)ECModeOptions.SpeechInNoiseMode)
                    ecSpeechNCount++;

                else if (ECMode[i] == (int)ECModeOptions.OffMode)
                    ecOffCount++;

                else if (ECMode[i] % 2 != 0)
                    ecWindCount++;
            }
        }

        /// <summary>
        /// Reads color settings from config.xml, resolved against the current working directory,
        /// and sets one Color field per recognised name attribute. Names not in the switch are
        /// ignored, and when a name repeats, the later element wins.
        /// </summary>
        protected void GetConfig()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            doc.XmlResolver = null;
            doc.Load("config.xml");

            XmlNodeList colors = doc.GetElementsByTagName("Color");

            foreach (XmlNode node in colors)
            {
                XmlElement colorElement = (XmlElement)node;
                string name = "";
                string red = "";
                string green = "";
                string blue = "";

                // Elements without attributes are skipped and leave the fields unchanged. If an
                // element has attributes but lacks one of these four, the indexer returns null and
                // reading InnerText throws NullReferenceException.
                if (colorElement.HasAttributes)
                {
                    name = colorElement.Attributes["name"].InnerText;
                    red = colorElement.Attributes["red"].InnerText;
                    green = colorElement.Attributes["green"].InnerText;
                    blue = colorElement.Attributes["blue"].InnerText;

                    switch (name)
                    {
                        case "Memory A":
                            // Each component must parse as an integer from 0 to 255. int.Parse
                            // throws FormatException on other text, and FromArgb throws
                            // ArgumentException when a value is out of range. Alpha is 255, so red
                            // 255, green 128, blue 0 gives a fully opaque color.
                            ColorA = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Memory B":
                            ColorB = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Memory C":
                            ColorC = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Memory D":
                            ColorD = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Ambient Level":
                            ColorLEQ = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Volume Control":
                            ColorVC = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Battery Level":
                            ColorBL = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Quiet":
                            ColorQuiet = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Speech Quiet":
                            ColorSpQuiet = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Music":
                            ColorMusic = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Noise":
                            ColorNoise = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Speech Noise":
                            ColorSpNoise = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Wind":
                            ColorWind = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                        case "Off":
                            ColorOff = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
                            break;
                    }
                }
            }
        }
    }

}
