using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iLog.Tests
{
    public class DataloggingFormTests
    {
        // go,batt,memory,vc,leq,mode; a jump from 1 to 3 fills one record; go 0 starts the second session
        // with a new battery; N = 1124 gives 1.28 hours per record
        const string Log20 = "--Version 2.0--\n0,12,0,-10,60,0\n1,12,0,-20,70,2\n3,8,1,-30,80,4\n4,5,1,-30,80,8\n"
            + "0,14,2,-5,90,10\n1,14,3,-6,75,3\n2,14,3,-6,75,14\n10,20,30,40\n1124\n";

        // A jump from 0 to 63 fills 62 records, a repeated 63 fills 62 more with the previous record
        const string Log10 = "--Version 1.0--\n0,3,0,-10,60\n63,3,0,-10,60\n63,1,1,-20,70\n0,3,1,-20,70\n1,2,3,4\n";

        static DataloggingForm Open(string log)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            string path = Path.GetTempFileName();
            File.WriteAllText(path, log);
            DataloggingForm form = new DataloggingForm(path);
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static string Text(Form form, string name)
        {
            return Find<Label>(form, name).Text;
        }

        static ToolStripItemCollection OpenMenu(ZedGraphControl zgc)
        {
            zgc.ContextMenuStrip.Show(zgc, Point.Empty);
            zgc.ContextMenuStrip.Close();
            return zgc.ContextMenuStrip.Items;
        }

        static ToolStripItem Item(ToolStripItemCollection items, string tag)
        {
            return items.Cast<ToolStripItem>().SingleOrDefault(i => (string)i.Tag == tag);
        }

        // Draws the control and finds the DarkGray line at the hours on the X scale, half way up the chart
        static void AssertDrawsDarkGrayLineAt(ZedGraphControl zgc, GraphPane pane, double hours)
        {
            Bitmap bitmap = new Bitmap(zgc.Width, zgc.Height);
            zgc.DrawToBitmap(bitmap, new Rectangle(Point.Empty, zgc.Size));
            RectangleF chart = pane.Chart.Rect;
            int x = (int)Math.Round(pane.XAxis.Scale.Transform(hours));
            Assert.Contains(Color.DarkGray.ToArgb(), Enumerable.Range(x - 1, 3).Select(i => bitmap.GetPixel(i, (int)(chart.Top + chart.Height / 2)).ToArgb()));
        }

        [Fact]
        public void Version2LogFillsStatisticsAndCharts()
        {
            using (DataloggingForm form = Open(Log20))
            {
                TabControl tabs = Find<TabControl>(form, "tabControl");
                Assert.Equal("iLog 2.0", form.Text);
                Assert.Equal(new[] { "tabPageEnvironment", "tabPageBatteryLevel" }, tabs.TabPages.Cast<TabPage>().Skip(6).Select(p => p.Name));
                Assert.Equal(8, tabs.TabCount);

                // Lifetime counts, hours per memory, new batteries, statistics of memory A
                Assert.Equal("Memory A,  12.8hr, 10.0%", Text(form, "labelPieMemA"));
                Assert.Equal("Memory D,  51.2hr, 40.0%", Text(form, "labelPieMemD"));
                Assert.Equal(new[] { 10.0, 20, 30, 40 }, Find<ZedGraphControl>(form, "zedGraphControlPie").GraphPane.CurveList.Cast<PieItem>().Select(p => p.Value));
                Assert.Equal(new[] { "2.6 hr", "3.8 hr", "1.3 hr", "2.6 hr" }, "ABCD".Select(m => Text(form, "labelTotalMem" + m)));
                Assert.Equal("2", Text(form, "labelNumNewBatteries"));
                Assert.Equal(new[] { "-15.000", "-20", "-10", "65", "60", "70" },
                    new[] { "MeanVC", "MinVC", "MaxVC", "MeanLEQ", "MinLEQ", "MaxLEQ" }.Select(s => Text(form, "label" + s + "_A")));

                // Environment classes: 3 is wind, a filled record takes the mode of the record after the jump
                Assert.Equal("Music,  2.6hr, 25.0%", Text(form, "labelPieMusic"));
                Assert.Equal("Wind,  1.3hr, 12.5%", Text(form, "labelPieWind"));
                Assert.Equal(7, Find<ZedGraphControl>(form, "zedGraphControlPieEnv").GraphPane.CurveList.Count);

                // All memories: VC, ambient, four memory strips and seven environment strips over the eight records
                GraphPane all = Find<ZedGraphControl>(form, "zedGraphControlAllMemories").GraphPane;
                Assert.Equal(13, all.CurveList.Count);
                Assert.All(all.CurveList.Cast<LineItem>(), c => Assert.Equal(8, c.Points.Count));
                Assert.Equal("Off,  1.3hr, 12.5%", Text(form, "labelAllOff"));
                tabs.SelectedTab = Find<TabPage>(form, "tabPageAllMemories");
                Assert.True(Find<TableLayoutPanel>(form, "tableLayoutPanelAllEnv").Visible);

                // The battery level axis is labelled by level names
                Axis axis = Find<ZedGraphControl>(form, "zedGraphControlBatteryLevel").GraphPane.YAxis;
                Assert.Equal("Medium", ((Axis.ScaleFormatHandler)typeof(Axis).GetField("ScaleFormatEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(axis))(null, axis, 8, 2));
            }
        }

        [Fact]
        public void Version1LogFillsJumpsAndRepeatsAndHasNoEnvironment()
        {
            using (DataloggingForm form = Open(Log10))
            {
                Assert.Equal("iLog 1.0", form.Text);
                Assert.Equal(7, Find<TabControl>(form, "tabControl").TabCount);
                Assert.Equal("31.5 hr", Text(form, "labelTotalMemA"));
                Assert.Equal("0.5 hr", Text(form, "labelTotalMemB"));
                Assert.Equal("2", Text(form, "labelNumNewBatteries"));
                Assert.Equal("High = 1.3V or higher", Text(form, "labelBatteryLevelLegend_High"));
                Assert.Equal(6, Find<ZedGraphControl>(form, "zedGraphControlAllMemories").GraphPane.CurveList.Count);
            }
        }

        [Fact]
        public void MemoryChartMarksWhereOtherMemoriesCameBetween()
        {
            // Memory A, B, then A again: the separator stands after two records of A, at 2.56 hours
            using (DataloggingForm form = Open("--Version 2.0--\n0,12,0,-10,60,0\n1,12,0,-10,60,0\n2,12,1,-10,60,0\n3,12,0,-10,60,0\n4,12,0,-10,60,0\n10,20,30,40\n1124\n"))
            {
                ZedGraphControl zgc = Find<ZedGraphControl>(form, "zedGraphControlMemA");
                AssertDrawsDarkGrayLineAt(zgc, zgc.MasterPane.PaneList[1], 2.56);
            }
        }

        [Fact]
        public void MemoryMenuShowsMeanAndRangeAndClearsThem()
        {
            using (DataloggingForm form = Open(Log20))
            {
                ZedGraphControl zgc = Find<ZedGraphControl>(form, "zedGraphControlMemA");
                ToolStripItemCollection items = OpenMenu(zgc);
                Assert.Null(Item(items, "set_default"));
                Assert.False(Item(items, "clear_Range_Mean").Enabled);

                Item(items, "show_Mean").PerformClick();
                GraphPane vc = zgc.MasterPane.PaneList[1];
                Assert.Contains(vc.GraphObjList.OfType<LineObj>(), l => l.Location.Y == -15);
                Assert.Equal("Average", vc.CurveList[1].Label.Text);

                items = OpenMenu(zgc);
                Assert.False(Item(items, "show_Mean").Enabled);
                Assert.True(Item(items, "clear_Range_Mean").Enabled);
                Item(items, "show_Range").PerformClick();
                Assert.Contains(vc.GraphObjList.OfType<BoxObj>(), b => b.Location.Y == -10);

                items = OpenMenu(zgc);
                Assert.False(Item(items, "show_Range").Enabled);
                Item(items, "clear_Range_Mean").PerformClick();
                Assert.Empty(vc.GraphObjList);
                Assert.Empty(zgc.MasterPane.PaneList[0].GraphObjList);
                Assert.Equal("", vc.CurveList[1].Label.Text);
                Assert.True(Item(OpenMenu(zgc), "show_Mean").Enabled);
            }
        }

        [Fact]
        public void ShowSessionsDrawsSessionStartsAndAverageTime()
        {
            using (DataloggingForm form = Open(Log20))
            {
                foreach (string chart in new[] { "BatteryLevel", "AllMemories" })
                {
                    ZedGraphControl zgc = Find<ZedGraphControl>(form, "zedGraphControl" + chart);
                    Find<TabControl>(form, "tabControl").SelectedTab = (TabPage)zgc.Parent;
                    Label average = Find<Label>(form, "labelAverageTimeSession" + chart);
                    Assert.False(average.Visible);
                    Item(OpenMenu(zgc), "show_Sessions").PerformClick();

                    Assert.Equal(6.4, zgc.GraphPane.GraphObjList.OfType<LineObj>().Single().Location.X, 6);
                    AssertDrawsDarkGrayLineAt(zgc, zgc.GraphPane, 6.4);
                    Assert.True(average.Visible);
                    Assert.Equal((8 * 1.28 / 2).ToString() + " hr", average.Text);
                    Assert.False(Item(OpenMenu(zgc), "show_Sessions").Enabled);
                }
            }
        }

        [Fact]
        public void PieMenusDropTheZoomItems()
        {
            using (DataloggingForm form = Open(Log20))
            {
                foreach (string chart in new[] { "zedGraphControlPie", "zedGraphControlPieEnv" })
                {
                    ToolStripItemCollection items = OpenMenu(Find<ZedGraphControl>(form, chart));
                    Assert.Equal(new[] { "copy", "save_as", "page_setup", "print", "show_val" }, items.Cast<ToolStripItem>().Select(i => (string)i.Tag));
                }
            }
        }

        [Fact]
        public void LegendsAndCurvesTakeTheConfiguredColours()
        {
            using (DataloggingForm form = Open(Log20))
            {
                Assert.Equal(Color.FromArgb(0, 102, 204), Find<PictureBox>(form, "pictureBoxPieA").BackColor);
                Assert.Equal(Color.FromArgb(143, 188, 143), Find<PictureBox>(form, "pictureBoxAllWind").BackColor);
                Assert.Equal(Color.FromArgb(0, 128, 0), ((LineItem)Find<ZedGraphControl>(form, "zedGraphControlBatteryLevel").GraphPane.CurveList[0]).Color);
                Assert.Equal(Color.FromArgb(218, 112, 214), ((PieItem)Find<ZedGraphControl>(form, "zedGraphControlPieEnv").GraphPane.CurveList[2]).Fill.Color);
            }
        }

        [Fact]
        public void ResizingLaysTheChartsOutAgain()
        {
            using (DataloggingForm form = Open(Log20))
            {
                form.Size = new Size(form.Width + 120, form.Height + 60);
                TabControl tabs = Find<TabControl>(form, "tabControl");
                ZedGraphControl zgc = Find<ZedGraphControl>(form, "zedGraphControlMemB");
                Assert.Equal(new Size(tabs.Width - 200, tabs.Height - 125), zgc.Size);
                Assert.True(zgc.MasterPane.PaneList[1].Rect.Bottom <= zgc.Height && zgc.MasterPane.PaneList[1].Rect.Height > zgc.Height / 3);
            }
        }

        [Fact]
        public void WriteLogAppendsMessagesOnlyWhenALogFileIsSet()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            ILog.Log.LogFile = "";
            ILog.Log.WriteLog(ILog.Log.LogLevel.I, "here", "nothing");
            ILog.Log.LogFile = path;
            ILog.Log.WriteLog(ILog.Log.LogLevel.W, "Form_Load", "first");
            ILog.Log.WriteLog(ILog.Log.LogLevel.E, "parseLog", "<a & b>");

            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNodeList messages = doc.SelectNodes("/LogRecord/LogMessage");
            Assert.Equal(2, messages.Count);
            Assert.Equal("E", messages[1]["LogLevel"].InnerText);
            Assert.Equal("parseLog", messages[1]["LogLocation"].InnerText);
            Assert.Equal("<a & b>", messages[1]["LogDetail"].InnerText);
            Assert.True(DateTime.TryParse(messages[0]["LogTime"].InnerText, out DateTime time));
        }
    }
}
