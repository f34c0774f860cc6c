/*
 * Draws two kinds of ZedGraph charts from the form's per-record logging arrays (VCLevel, LEQLevel,
 * Memory, ECMode), which are read together by index up to NumRecords, with TimeScale as hours per
 * record. CreateAllMemoryChart stacks everything on one pane against real time: VC and ambient
 * levels as step lines, plus low on/off bands showing which memory, and for "--Version 2.0--"
 * which environment mode, each record was in. It also writes hours and percentages into the side
 * labels and shows or hides the environment legend controls. CreateMemoryChart replaces the master
 * pane's contents with two stacked, X-synchronised panes that plot only the records of one memory,
 * end to end. Both methods clear the control first, so either can be called repeatedly on the same
 * ZedGraphControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ZedGraph;
using System.Drawing.Drawing2D;

namespace iLog
{
    public partial class DataloggingForm : Form
    {
        // Chart for all memory types

        #region AllMemoryChart
        public void CreateAllMemoryChart(ZedGraphControl zgc)
        {
            // Clearing curves and text objects first keeps repeated calls from piling new curves
            // on top of the previous chart.
            zgc.GraphPane.CurveList.Clear();
            zgc.GraphPane.GraphObjList.Clear();
            //Variable to hold number of each memory type
            int aMemCount = 0;
            int bMemCount = 0;
            int cMemCount = 0;
            int dMemCount = 0;
            int allMemCount = 0;

            // Get a reference to the GraphPane instance in the ZedGraphControl
            GraphPane myPane = zgc.GraphPane;

            // Set the Titles
            myPane.Title.Text = "Ambient and VC Levels";
            myPane.Title.FontSpec.Size = 20;
            myPane.XAxis.Title.Text = "Time (hours)";
            myPane.YAxis.Title.Text = "dB / dBSPL";
            // X axis starts at zero
            myPane.XAxis.Scale.Min = 0;
            // Show the major grid lines of the Y axis
            myPane.YAxis.MajorGrid.IsVisible = true;
            // No extra space after the last data point
            myPane.XAxis.Scale.MaxGrace = 0;

            // Create new PointPairLists for VC Level and Ambient Level
            PointPairList VCPointList = new PointPairList();
            PointPairList LEQPointList = new PointPairList();

            // A pointPairList for History display for each memory type
            PointPairList PointListMemA = new PointPairList();
            PointPairList PointListMemB = new PointPairList();
            PointPairList PointListMemC = new PointPairList();
            PointPairList PointListMemD = new PointPairList();
            // A pointPairList for Environment display for each ECMode tyoe
            PointPairList PointListECQuiet = new PointPairList();
            PointPairList PointListECSpeechQ = new PointPairList();
            PointPairList PointListECMusic = new PointPairList();
            PointPairList PointListECNoise = new PointPairList();
            PointPairList PointListECSpeechN = new PointPairList();
            PointPairList PointListECWind = new PointPairList();
            PointPairList PointListECOff = new PointPairList();

            //Create a point list for each type of memory and count each type of memory
            for (int i = 0; i < NumRecords; i++)
            {
                // Every record gets a point in every list at x = i * TimeScale, so all curves
                // share the same X positions and line up under forward stepping.
                VCPointList.Add(i * TimeScale, VCLevel[i]);
                LEQPointList.Add(i * TimeScale, LEQLevel[i]);
                // Each memory list holds 8 where the record's memory matches and 0 otherwise,
                // giving an on/off band; a Memory value outside 0 to 3 leaves all four at 0 and is
                // not counted.
                if (Memory[i] == 0)
                {
                    PointListMemA.Add(i * TimeScale, 8);
                    aMemCount++;
                    allMemCount++;
                }
                else
                {
                    PointListMemA.Add(i * TimeScale, 0);
                }
                if (Memory[i] == 1)
                {
                    PointListMemB.Add(i * TimeScale, 8);
                    bMemCount++;
                    allMemCount++;
                }
                else
                {
                    PointListMemB.Add(i * TimeScale, 0);
                }
                if (Memory[i] == 2)
                {
                    PointListMemC.Add(i * TimeScale, 8);
                    cMemCount++;
                    allMemCount++;
                }
                else
                {
                    PointListMemC.Add(i * TimeScale, 0);
                }
                if (Memory[i] == 3)
                {
                    PointListMemD.Add(i * TimeScale, 8);
                    dMemCount++;
                    allMemCount++;
                }
                else
                {
                    PointListMemD.Add(i * TimeScale, 0);
                }
            }

            //Create a point lists for each type of environment
            if (SoftwareVersion == "--Version 2.0--")
            {
                // Environment bands are only built for this exact version string; for other
                // versions the EC lists stay empty and are never added to the pane.
                for (int i = 0; i < NumRecords; i++)
                {
                    // Environment bands use 28 for the active mode and 20 otherwise, so they sit
                    // above the memory bands (0 to 8) on the same Y axis.
                    if (ECMode[i] == (int)ECModeOptions.QuietMode)
                    {
                        PointListECQuiet.Add(i * TimeScale, 28);
                    }
                    else
                    {
                        PointListECQuiet.Add(i * TimeScale, 20);
                    }
                    if (ECMode[i] == (int)ECModeOptions.SpeechInQuietMode)
                    {
                        PointListECSpeechQ.Add(i * TimeScale, 28);
                    }
                    else
                    {
                        PointListECSpeechQ.Add(i * TimeScale, 20);
                    }
                    if (ECMode[i] == (int)ECModeOptions.MusicMode)
                    {
                        PointListECMusic.Add(i * TimeScale, 28);
                    }
                    else
                    {
                        PointListECMusic.Add(i * TimeScale, 20);
                    }
                    if (ECMode[i] == (int)ECModeOptions.NoiseMode)
                    {
                        PointListECNoise.Add(i * TimeScale, 28);
                    }
                    else
                    {
                        PointListECNoise.Add(i * TimeScale, 20);
                    }
                    if (ECMode[i] == (int)ECModeOptions.SpeechInNoiseMode)
                    {
                        PointListECSpeechN.Add(i * TimeScale, 28);
                    }
                    else
                    {
                        PointListECSpeechN.Add(i * TimeScale, 20);
                    }
                    // Wind is tested by odd ECMode rather than equality, so it lights
                    // independently of the other checks; e.g. ECMode 3 marks wind on, and also
                    // marks any mode whose enum value is exactly 3.
                    if ((ECMode[i] % 2) != 0)
                    {
                        PointListECWind.Add(i * TimeScale, 28);
                    }
                    else
                    {
                        PointListECWind.Add(i * TimeScale, 20);
                    }
                    if (ECMode[i] == (int)ECModeOptions.OffMode)
                    {
                        PointListECOff.Add(i * TimeScale, 28);
                    }
                    else
                    {
                        PointListECOff.Add(i * TimeScale, 20);
                    }
                }
            }

            // Create the curves for the VC and Ambient Levels
            LineItem LEQCurve = myPane.AddCurve("Ambient Level (dBSPL)", LEQPointList, ColorLEQ, SymbolType.Diamond);
            // White symbol fill makes the diamonds and squares hollow-looking over the curve line.
            LEQCurve.Symbol.Fill = new Fill(Color.White);
            LineItem VCCurve = myPane.AddCurve("VC (dB)", VCPointList, ColorVC, SymbolType.Square);
            VCCurve.Symbol.Fill = new Fill(Color.White);
            // ForwardStep holds each value flat until the next record, so a level is drawn for the
            // whole interval it was logged over.
            VCCurve.Line.StepType = StepType.ForwardStep;
            LEQCurve.Line.StepType = StepType.ForwardStep;
            myPane.Legend.Position = LegendPos.TopCenter;
            // The fixed range from -48 to 100 has to cover the VC values, the ambient levels and
            // the bands at 0 to 8 and 20 to 28 on one axis; autoscale is not used for Y.
            myPane.YAxis.Scale.Min = -48;
            myPane.YAxis.Scale.Max = 100;

            // Create the curves for Memories
            LineItem MemCurveA = myPane.AddCurve("Memory A", PointListMemA, ColorA);
            LineItem MemCurveB = myPane.AddCurve("Memory B", PointListMemB, ColorB);
            LineItem MemCurveC = myPane.AddCurve("Memory C", PointListMemC, ColorC);
            LineItem MemCurveD = myPane.AddCurve("Memory D", PointListMemD, ColorD);

            // Don't label curve points
            MemCurveA.Label.IsVisible = false;
            // Hiding a curve's Label removes it from the legend, so the legend only lists the VC
            // and ambient curves; the bands are explained by the labelAll and pictureBoxAll
            // controls instead.
            MemCurveB.Label.IsVisible = false;
            MemCurveC.Label.IsVisible = false;
            MemCurveD.Label.IsVisible = false;

            //Fill the labels with info
            labelAllMemA.Text = "Memory A,  " + (aMemCount * TimeScale).ToString("f1") + "hr, " + ((double)aMemCount / allMemCount * 100).ToString("f1") + "%";
            labelAllMemB.Text = "Memory B,  " + (bMemCount * TimeScale).ToString("f1") + "hr, " + ((double)bMemCount / allMemCount * 100).ToString("f1") + "%";
            labelAllMemC.Text = "Memory C,  " + (cMemCount * TimeScale).ToString("f1") + "hr, " + ((double)cMemCount / allMemCount * 100).ToString("f1") + "%";
            labelAllMemD.Text = "Memory D,  " + (dMemCount * TimeScale).ToString("f1") + "hr, " + ((double)dMemCount / allMemCount * 100).ToString("f1") + "%";

            // Filling under the step line turns each 0/8 band into solid colored blocks for the
            // hours that memory was in use.
            MemCurveA.Line.Fill = new Fill(ColorA);
            MemCurveB.Line.Fill = new Fill(ColorB);
            MemCurveC.Line.Fill = new Fill(ColorC);
            MemCurveD.Line.Fill = new Fill(ColorD);

            // Hide Symbols and show step style 
            MemCurveA.Symbol.IsVisible = false;
            MemCurveB.Symbol.IsVisible = false;
            MemCurveC.Symbol.IsVisible = false;
            MemCurveD.Symbol.IsVisible = false;
            // Forward stepping makes each band switch exactly at record boundaries instead of
            // ramping between 0 and 8.
            MemCurveA.Line.StepType = StepType.ForwardStep;
            MemCurveB.Line.StepType = StepType.ForwardStep;
            MemCurveC.Line.StepType = StepType.ForwardStep;
            MemCurveD.Line.StepType = StepType.ForwardStep;

            //Create title for upper memory graph
            TextObj textMemory = new TextObj("Memory Select", .5, 14, CoordType.AxisXY2Scale, AlignH.Right, AlignV.Center);
            // Hide the text fill
            textMemory.FontSpec.Fill.IsVisible = false;
            // Hide the border
            textMemory.FontSpec.Border.IsVisible = false;
            textMemory.FontSpec.IsBold = true;
            textMemory.FontSpec.IsItalic = true;
            // Switching the frame after construction means X 0.5 is the middle of the chart width
            // while Y 14 is in axis units, so the right-aligned text ends at the center, placed at
            // the height of the memory band area.
            textMemory.Location.CoordinateFrame = CoordType.XChartFractionYScale;
            // Clipping keeps the title from drawing outside the chart area when the user pans or
            // zooms horizontally.
            textMemory.IsClippedToChartRect = true;
            textMemory.FontSpec.Size = 12;
            myPane.GraphObjList.Add(textMemory);

            // Create Curves for each type of environment.
            if (SoftwareVersion == "--Version 2.0--")
            {
                // Curves are added in the order Off first, then the others; ZedGraph's curve list
                // order decides stacking, so changing it changes which band draws over which.
                LineItem envCurveOff = myPane.AddCurve("Off", PointListECOff, ColorOff);
                LineItem envCurveQuiet = myPane.AddCurve("Quiet", PointListECQuiet, ColorQuiet);
                LineItem envCurveSpQuiet = myPane.AddCurve("Speech in Quiet", PointListECSpeechQ, ColorSpQuiet);
                LineItem envCurveMusic = myPane.AddCurve("Music", PointListECMusic, ColorMusic);
                LineItem envCurveNoise = myPane.AddCurve("Noise", PointListECNoise, ColorNoise);
                LineItem envCurveSpNoise = myPane.AddCurve("Speech in Noise", PointListECSpeechN, ColorSpNoise);
                LineItem envCurveWind = myPane.AddCurve("Wind", PointListECWind, ColorWind);

                // Don't label curve points
                envCurveQuiet.Label.IsVisible = false;
                envCurveSpQuiet.Label.IsVisible = false;
                envCurveMusic.Label.IsVisible = false;
                envCurveNoise.Label.IsVisible = false;
                envCurveSpNoise.Label.IsVisible = false;
                envCurveWind.Label.IsVisible = false;
                envCurveOff.Label.IsVisible = false;

                // The environment labels and color swatches are only shown when the bands exist;
                // the else branch hides them again so a previous version-2 chart does not leave
                // them visible.
                labelAllQuiet.Visible = true;
                labelAllSpQuiet.Visible = true;
                labelAllMusic.Visible = true;
                labelAllNoise.Visible = true;
                labelAllSpNoise.Visible = true;
                labelAllWind.Visible = true;
                labelAllOff.Visible = true;
                pictureBoxAllQuiet.Visible = true;
                pictureBoxAllSpQuiet.Visible = true;
                pictureBoxAllMusic.Visible = true;
                pictureBoxAllNoise.Visible = true;
                pictureBoxAllSpNoise.Visible = true;
                pictureBoxAllWind.Visible = true;
                pictureBoxAllOff.Visible = true;


                //Fill the labels with info
                labelAllQuiet.Text = "Quiet,  " + (ecQuietCount * TimeScale).ToString("f1") + "hr, " + ((double)ecQuietCount / allMemCount * 100).ToString("f1") + "%";
                labelAllSpQuiet.Text = "Speech in Quiet,  " + (ecSpeechQCount * TimeScale).ToString("f1") + "hr, " + ((double)ecSpeechQCount / allMemCount * 100).ToString("f1") + "%";
                labelAllMusic.Text = "Music,  " + (ecMusicCount * TimeScale).ToString("f1") + "hr, " + ((double)ecMusicCount / allMemCount * 100).ToString("f1") + "%";
                labelAllNoise.Text = "Noise,  " + (ecNoiseCount * TimeScale).ToString("f1") + "hr, " + ((double)ecNoiseCount / allMemCount * 100).ToString("f1") + "%";
                labelAllSpNoise.Text = "Speech in Noise,  " + (ecSpeechNCount * TimeScale).ToString("f1") + "hr, " + ((double)ecSpeechNCount / allMemCount * 100).ToString("f1") + "%";
                labelAllWind.Text = "Wind,  " + (ecWindCount * TimeScale).ToString("f1") + "hr, " + ((double)ecWindCount / allMemCount * 100).ToString("f1") + "%";
                labelAllOff.Text = "Off,  " + (ecOffCount * TimeScale).ToString("f1") + "hr, " + ((double)ecOffCount / allMemCount * 100).ToString("f1") + "%";



                //Fill the colors
                envCurveQuiet.Line.Fill = new Fill(ColorQuiet);
                envCurveSpQuiet.Line.Fill = new Fill(ColorSpQuiet);
                envCurveMusic.Line.Fill = new Fill(ColorMusic);
                envCurveNoise.Line.Fill = new Fill(ColorNoise);
                envCurveSpNoise.Line.Fill = new Fill(ColorSpNoise);
                envCurveWind.Line.Fill = new Fill(ColorWind);
                envCurveOff.Line.Fill = new Fill(ColorOff);

                // Hide Symbols and show step style 
                envCurveQuiet.Symbol.IsVisible = false;
                envCurveSpQuiet.Symbol.IsVisible = false;
                envCurveMusic.Symbol.IsVisible = false;
                envCurveNoise.Symbol.IsVisible = false;
                envCurveSpNoise.Symbol.IsVisible = false;
                envCurveWind.Symbol.IsVisible = false;
                envCurveOff.Symbol.IsVisible = false;
                envCurveQuiet.Line.StepType = StepType.ForwardStep;
                envCurveSpQuiet.Line.StepType = StepType.ForwardStep;
                envCurveMusic.Line.StepType = StepType.ForwardStep;
                envCurveNoise.Line.StepType = StepType.ForwardStep;
                envCurveSpNoise.Line.StepType = StepType.ForwardStep;
                envCurveWind.Line.StepType = StepType.ForwardStep;
                envCurveOff.Line.StepType = StepType.ForwardStep;

                //Create Title for Environment graph
                TextObj textEnv = new TextObj("Environment", .5, 34, CoordType.AxisXY2Scale, AlignH.Right, AlignV.Center);
                // Hide the text fill
                textEnv.FontSpec.Fill.IsVisible = false;
                // Hide the border
                textEnv.FontSpec.Border.IsVisible = false;
                // Styled the same as the Memory Select title and placed at Y 34, just above the
                // environment bands that top out at 28.
                textEnv.FontSpec.IsBold = true;
                textEnv.FontSpec.IsItalic = true;
                textEnv.Location.CoordinateFrame = CoordType.XChartFractionYScale;
                textEnv.IsClippedToChartRect = true;
                textEnv.FontSpec.Size = 12;
                myPane.GraphObjList.Add(textEnv);
            }
            else
            {
                // Non-version-2 data has no environment bands, so every related label and swatch
                // is hidden.
                labelAllQuiet.Visible = false;
                labelAllSpQuiet.Visible = false;
                labelAllMusic.Visible = false;
                labelAllNoise.Visible = false;
                labelAllSpNoise.Visible = false;
                labelAllWind.Visible = false;
                labelAllOff.Visible = false;
                pictureBoxAllQuiet.Visible = false;
                pictureBoxAllSpQuiet.Visible = false;
                pictureBoxAllMusic.Visible = false;
                pictureBoxAllNoise.Visible = false;
                pictureBoxAllSpNoise.Visible = false;
                pictureBoxAllWind.Visible = false;
                pictureBoxAllOff.Visible = false;
            }



            // Fill the axis background
            myPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);

            // Turn on scrollbars if needed
            zgc.IsShowHScrollBar = true;
            // Auto scroll range together with horizontal pan and zoom lets the user move along
            // long recordings, while vertical pan and zoom stay off so the fixed Y layout of bands
            // and levels is kept.
            zgc.IsAutoScrollRange = true;
            zgc.IsEnableHPan = true;
            zgc.IsEnableHZoom = true;
            zgc.IsEnableVPan = false;
            zgc.IsEnableVZoom = false;

            // With MaxGrace 0 and automatic max, the X axis ends exactly at the last record's
            // time.
            zgc.GraphPane.XAxis.Scale.MaxAuto = true;

            //Fill the axises
            zgc.AxisChange();
        }
        #endregion

        // Chart for each memory type

        #region MemoryChart
        //VC and LEQ plots at linear scale end to end
        public void CreateMemoryChart(ZedGraphControl zgc, int mem, string title)
        {
            // Clears the current first pane; the PaneList.Clear below then drops all panes,
            // including any from an earlier call to either method.
            zgc.GraphPane.CurveList.Clear();
            zgc.GraphPane.GraphObjList.Clear();
            
            // Get a reference to the MasterPane instance in the ZedGraphControl
            MasterPane aMasterPane = zgc.MasterPane;
            // After this the control holds no panes until myPane1 and myPane0 are added, so
            // zgc.GraphPane must not be used in between.
            aMasterPane.PaneList.Clear();


            // Set the MasterPane title
            aMasterPane.Title.Text = title;
            aMasterPane.Title.FontSpec.Size = 20;
            aMasterPane.Title.IsVisible = true;
            aMasterPane.Legend.IsVisible = true;
            aMasterPane.Fill = new Fill(Color.White, Color.MediumSlateBlue, 45f);

            // Leave a small margin around the outside of the control
            aMasterPane.Margin.All = 10;
            // A zero gap lets the two panes sit directly on top of each other, reading as one
            // chart with a shared time axis.
            aMasterPane.InnerPaneGap = 0;
            aMasterPane.Legend.IsVisible = true;
            aMasterPane.Legend.Position = LegendPos.TopCenter;


            //Create Graph Objects
            String[] myYTitles = new string[2];
            myYTitles[0] = "VC (dB)";
            myYTitles[1] = "Ambient Level (dBSPL)";
            // The rectangles are only initial values; SetLayout later sizes both panes to fill the
            // master pane.
            GraphPane myPane0 = new GraphPane(new Rectangle(10, 10, 10, 10), "", "Time (hours)", myYTitles[0]);
            GraphPane myPane1 = new GraphPane(new Rectangle(10, 10, 10, 10), "", "Time (hours)", myYTitles[1]);
            myPane0.Title.FontSpec.Size = 20;
            myPane0.XAxis.Title.FontSpec.Size = 18;
            myPane0.YAxis.Title.FontSpec.Size = 18;
            // VC is plotted on a fixed scale from -48 to 0 dB.
            myPane0.YAxis.Scale.Max = 0;
            myPane0.YAxis.Scale.Min = -48;
            myPane0.XAxis.Scale.FontSpec.Size = 18;
            myPane0.YAxis.Scale.FontSpec.Size = 18;
            myPane0.XAxis.Scale.MaxGrace = 0;
            myPane1.Title.FontSpec.Size = 20;
            myPane1.XAxis.Title.FontSpec.Size = 18;
            myPane1.YAxis.Title.FontSpec.Size = 18;
            // Ambient level is plotted on a fixed scale from 50 to 100 dBSPL; values outside these
            // ranges are cut off, not rescaled.
            myPane1.YAxis.Scale.Max = 100;
            myPane1.YAxis.Scale.Min = 50;
            myPane1.XAxis.Scale.FontSpec.Size = 18;
            myPane1.YAxis.Scale.FontSpec.Size = 18;
            myPane1.XAxis.Scale.MaxGrace = 0;
            
            //Fill the pane background with a gradient
            myPane0.Fill = new Fill(Color.White, Color.LightYellow, 45f);
            myPane1.Fill = new Fill(Color.White, Color.LightYellow, 45f);
            myPane0.Fill.IsVisible = false;
            myPane1.Fill.IsVisible = false;

            myPane0.XAxis.Title.IsVisible = false;
            myPane0.XAxis.Scale.IsVisible = false;
            myPane0.Legend.IsVisible = false;
            myPane0.Border.IsVisible = false;
            myPane0.Title.IsVisible = false;
            myPane1.XAxis.Title.IsVisible = false;
            myPane1.XAxis.Scale.IsVisible = false;
            myPane1.Legend.IsVisible = false;
            myPane1.Border.IsVisible = false;
            myPane1.Title.IsVisible = false;
            myPane0.Margin.All = 0;
            myPane1.Margin.All = 0;
            // The top margin on the ambient pane leaves room for the master pane's title and
            // legend above it.
            myPane1.Margin.Top = 20;

            // make the X axis title visible for only the last pane
            myPane0.XAxis.Title.IsVisible = true;
            myPane0.XAxis.Scale.IsVisible = true;
            myPane0.Margin.Bottom = 10;


            //Formatting
            myPane0.YAxis.Scale.IsSkipLastLabel = true;
            // Equal MinSpace on both panes gives them the same left and right axis width, so their
            // plot areas and X positions line up.
            myPane0.YAxis.MinSpace = 80;
            myPane0.Y2Axis.MinSpace = 20;
            myPane1.YAxis.MinSpace = 80;
            myPane1.Y2Axis.MinSpace = 20;
            // The same BaseDimension makes both panes scale their fonts by the same factor despite
            // differing heights.
            myPane0.BaseDimension = 5f;
            myPane1.BaseDimension = 5f;


            //Create new PointPairLists for VC Level and Ambient Level
            PointPairList VCPointList = new PointPairList();
            PointPairList LEQPointList = new PointPairList();


            //For selected memory
            int memCount = 0;
            // mVC and mAMB sum the levels of the selected memory's records.
            double mVC = 0;
            double mAMB = 0;

            // X is memCount * TimeScale, not i * TimeScale, so time spent in other memories is
            // squeezed out and the selected memory's records run end to end.
            for (int i = 0; i < NumRecords; i++)
            {
                // Example with mem 1 and Memory [1, 1, 0, 1]: points go to x 0, 1 and 2 times
                // TimeScale, and record 2 drops a marker at x 2 * TimeScale, where the next
                // matching record starts.
                if (Memory[i] == mem)
                {
                    //Add the data as is
                    VCPointList.Add(memCount * TimeScale, VCLevel[i]);
                    LEQPointList.Add(memCount * TimeScale, LEQLevel[i]);
                    mVC += VCLevel[i];
                    mAMB += LEQLevel[i];

                    memCount++;
                }
                else
                {
                    
                    // A marker for each skipped record at the current end of plotted time;
                    // consecutive skipped records stack at the same X, so one gray line marks each
                    // break.
                    LineObj line = new LineObj(Color.DarkGray, memCount * TimeScale, 0, memCount * TimeScale, 1);
                    line.IsClippedToChartRect = true;
                    // X in scale units but Y from chart fraction 0 to 1, so the marker spans the
                    // full height of the pane regardless of its Y scale.
                    line.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
                    line.Line.Width = 1.5f;
                    // Drawing behind the axis keeps the marker under the curves and grid.
                    line.ZOrder = ZOrder.D_BehindAxis;
                    
                    // Add this line annotation to the GraphObjList of both panes
                    myPane0.GraphObjList.Add(line);
                    // The same LineObj instance goes into both panes, so the break markers line up
                    // in the VC and ambient panes.
                    myPane1.GraphObjList.Add(line);
                    
                }
            }

            // Create the curves for the VC and Ambient Levels
            LineItem VCCurve = myPane0.AddCurve("VC Level", VCPointList, ColorVC, SymbolType.Square);
            // Each pane gets one curve: VC on myPane0 and ambient level on myPane1.
            LineItem LEQCurve = myPane1.AddCurve("Ambient Level", LEQPointList, ColorLEQ, SymbolType.Diamond);
            
            myPane0.Legend.IsVisible = false;
            myPane1.Legend.IsVisible = false;
            VCCurve.Line.StepType = StepType.ForwardStep;
            LEQCurve.Line.StepType = StepType.ForwardStep;

            // Fill the axis background
            myPane0.Chart.Fill = new Fill(Color.FromArgb(255, 255, 245), Color.FromArgb(255, 255, 190), 90f);
            myPane1.Chart.Fill = new Fill(Color.FromArgb(255, 255, 245), Color.FromArgb(255, 255, 190), 90f);

            // Make both axis have major and minor gridlines
            myPane0.YAxis.MajorGrid.IsVisible = true;
            myPane0.YAxis.MinorGrid.IsVisible = true;
            myPane1.YAxis.MajorGrid.IsVisible = true;
            myPane1.YAxis.MinorGrid.IsVisible = true;

            //Add them to the ZED graph control 
            aMasterPane.Add(myPane1);
            // With SingleColumn layout the panes stack in add order, so the ambient pane is on top
            // and the VC pane, which shows the X axis, is at the bottom.
            aMasterPane.Add(myPane0);

            // SetLayout needs a Graphics to measure text; the using block disposes it once layout
            // is done.
            Graphics g = this.CreateGraphics();
                
            //formatting
            using (g)
            {
                // SetLayout must run after both panes are added, since it divides the master
                // pane's area among the panes currently in its list.
                aMasterPane.SetLayout(g, PaneLayout.SingleColumn);

            
                // Turn on scrollbars if needed
                zgc.IsShowHScrollBar = true;
                zgc.IsAutoScrollRange = true;
                zgc.IsEnableHPan = true;
                zgc.IsEnableHZoom = true;
                zgc.IsEnableVPan = false;
                zgc.IsEnableVZoom = false;
                // Synchronizing X axes makes pan and zoom in either pane move the other, keeping
                // the break markers and both curves aligned.
                zgc.IsSynchronizeXAxes = true;

                //Fill up the chart
                zgc.AxisChange();
           }
                
            
        }
        #endregion

        
    }
}
