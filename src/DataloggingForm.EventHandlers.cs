#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

#endregion

namespace iLog
{
	/// <summary>
	/// Class for the iLog application form.  
	/// Parses an iLog .csv file and populates a number of graphs using the ZedGraph project (http://sourceforge.net/projects/zedgraph).
	/// A chart provides quick insight into battery life. 
	/// A pie chart summarizes charging time,data logging time, and idle time.
	/// Memory plots shows the hours of logging for each of the four memory locations on the iLink. 
	/// Variable Current Level and Equivalent Level charts show the battery levels for the audiologist. 
	/// </summary>
	public partial class DataloggingForm : Form
	{
		#region Public methods

		/// <summary>
		/// Creates a pie chart that displays the number of hours Quiet,Speech in Quiet,
		/// Music, Noise, Speech in Noise, Wind, and Off environments occcurred
		/// </summary>
		/// <param name="zgc"></param>
		public void CreateEnvPieChart(ZedGraphControl zgc)
		{
			zgc.GraphPane.CurveList.Clear();
			zgc.GraphPane.GraphObjList.Clear();

			// Save the MasterPane for convenience
			MasterPane masterPane = zgc.MasterPane;

			masterPane.PaneList.Clear();

			// Fill the masterpane with a white to light yellow gradient
			masterPane.Title.Text = "Environment Classification";
			masterPane.Title.FontSpec.Size = 20.0f;
			masterPane.Title.IsVisible = true;
			masterPane.Border.IsVisible = true;
			masterPane.Margin.Top = 5.0f;
			masterPane.Margin.Left = 1.0f;
			masterPane.Margin.Right = 1.0f;
			masterPane.Margin.Bottom = 1.0f;
			masterPane.Fill = new Fill( Color.White, Color.LightYellow, 45.0f );

			// Add a GraphPane to hold the PieItem
			GraphPane pane = new GraphPane();
			pane.Title.Text = "Statistics";
			pane.Border.IsVisible = false;
			pane.Title.FontSpec.Size = 14.0f;
			pane.Fill = new Fill( Color.White, Color.LightYellow, 45.0f );

			pane.Chart.Fill.Type = FillType.None;
			pane.Legend.IsVisible = false;

			//Sum the total hours
			double total = ecQuietCount + ecSpeechQCount + ecMusicCount + ecNoiseCount + ecSpeechNCount + ecWindCount + ecOffCount;

			// Quiet
			if ( ecQuietCount > 0 )
			{
				PieItem segment1;
				segment1 = pane.AddPieSlice(ecQuietCount, ColorQuiet, Color.White, 100.0f, 0.0, " Quiet " );
				labelPieQuiet.Text = "Quiet,  " + (ecQuietCount * TimeScale).ToString("f1") + "hr, " + (ecQuietCount / total * 100.0).ToString("f1") + "%";
				segment1.LabelDetail.FontSpec.Size = 12f;
				segment1.LabelDetail.Location.AlignH = AlignH.Right;
				segment1.Fill = new Fill(ColorQuiet);
			}

			//Speech in Quiet
			if ( ecSpeechQCount > 0 )
			{
				PieItem segment1a;			
				segment1a = pane.AddPieSlice(ecSpeechQCount, ColorSpQuiet, Color.White, 100.0f, 0.0, " Speech in Quiet " );
				labelPieSpQuiet.Text = "Speech in Quiet,  " + (ecSpeechQCount * TimeScale).ToString("f1") + "hr, " + (ecSpeechQCount / total * 100.0).ToString("f1") + "%";
				segment1a.LabelDetail.FontSpec.Size = 12f;
				segment1a.LabelDetail.Location.AlignH = AlignH.Right;
				segment1a.Fill = new Fill( ColorSpQuiet );
			} 
			//Music
			if ( ecMusicCount > 0 )
			{
				PieItem segment2;
				segment2 = pane.AddPieSlice(ecMusicCount, ColorMusic, Color.White, 100.0f, 0.0, " Music " );
				labelPieMusic.Text = "Music,  " + (ecMusicCount * TimeScale).ToString("f1") + "hr, " + (ecMusicCount / total * 100.0).ToString("f1") + "%";
				segment2.LabelDetail.FontSpec.Size = 12f;
				segment2.LabelDetail.Location.AlignH = AlignH.Right;
				segment2.Fill = new Fill(ColorMusic);
			}
			//Noise
			if ( ecNoiseCount > 0 )
			{ 
				PieItem segment3;
				segment3 = pane.AddPieSlice(ecNoiseCount, ColorNoise, Color.White, 100.0f, 0.0, " Noise " );
				labelPieNoise.Text = "Noise,  " + (ecNoiseCount * TimeScale).ToString("f1") + "hr, " + (ecNoiseCount / total * 100.0).ToString("f1") + "%";
				segment3.LabelDetail.FontSpec.Size = 12f;
				segment3.LabelDetail.Location.AlignH = AlignH.Right;
				segment3.Fill = new Fill( ColorNoise );
			}
			//Speech in Noise
			if ( ecSpeechNCount > 0 )
			{
				PieItem segment3a;
				segment3a = pane.AddPieSlice(ecSpeechNCount, ColorSpNoise, Color.White, 100.0f, 0.0, " Speech in Noise " );
				labelPieSpNoise.Text = "Speech in Noise,  " + (ecSpeechNCount * TimeScale).ToString("f1") + "hr, " + (ecSpeechNCount / total * 100.0).ToString("f1") + "%";
				segment3a.LabelDetail.FontSpec.Size = 12f;
				segment3a.LabelDetail.Location.AlignH = AlignH.Right;
				segment3a.Fill = new Fill( ColorSpNoise );
			}
			//Wind
			if ( ecWindCount > 0 )
			{ 
				PieItem segment4;
				segment4 = pane.AddPieSlice(ecWindCount, ColorWind, Color.White, 100.0f, 0.0, " Wind " );
				labelPieWind.Text = "Wind,  " + (ecWindCount * TimeScale).ToString("f1") + "hr, " + (ecWindCount / total * 100.0).ToString("f1") + "%";
				segment4.LabelDetail.FontSpec.Size = 12f;
				segment4.LabelDetail.Location.AlignH = AlignH.Right;
				segment4.Fill = new Fill( ColorWind );
			}
			//Off
			if ( ecOffCount > 0 )
			{
				PieItem segment5;
				segment5 = pane.AddPieSlice(ecOffCount, ColorOff, Color.White, 100.0f, 0.0, " Off " );
				labelPieOff.Text = "Off,  " + (ecOffCount * TimeScale).ToString("f1") + "hr, " + (ecOffCount / total * 100.0).ToString("f1") + "%";
				segment5.LabelDetail.FontSpec.Size = 12f;
				segment5.LabelDetail.Location.AlignH = AlignH.Right;
				segment5.Fill = new Fill( ColorOff );
			}
			
			// Add the curveItem to the list
			masterPane.Add( pane );

			// Make sure the AxisChange() is called
			zgc.AxisChange();

			// Layout the GraphPanes using a default Pane Layout
			using ( Graphics g = CreateGraphics() )
				masterPane.SetLayout( g, PaneLayout.SingleRow );
		}

		#endregion

		#region Event handlers
		private void buttonSave_Click(object sender, EventArgs e)
		{
			dlgSave.Filter = "CSV (Comma delimited)(*.csv)|*.csv";
			DateTime dt = DateTime.Today;
			// Dafault filename: "iLog_[date]"
			dlgSave.FileName = "iLog_" + dt.ToLongDateString() + ".csv";


			if ( dlgSave.ShowDialog() == DialogResult.OK )
				System.IO.File.Copy(CurrentFile, dlgSave.FileName, true);
		}
		private void buttonLoadFile_Click(object sender, EventArgs e)
		{
			//Filter to show .csv files
			dlgOpen.Filter = "CSV (Comma delimited)(*.csv)|*.csv";

			//Analyze a file, creating charts
			if ( dlgOpen.ShowDialog() == DialogResult.OK )
			{
				CurrentFile = dlgOpen.FileName;
				Timestamp = new int[ 20000 ];
				BattLevel = new int[ 20000 ];
				Memory = new int[ 20000 ];
				VCLevel = new double[ 20000 ];
				LEQLevel = new int[ 20000 ];
				Sessions = new int[ 1000 ];

				//Initialize with the appropriate number of environment class.
				ECMode = new int[20000];

				IsMean = new bool[4];
				RangeShown = new bool[4];
				MeanShown = new bool[4];
				SessionShown = new bool[2];
				minVC = new double[4] { 0, 0, 0, 0 };
				maxVC = new double[4] { -47.1, -47.1, -47.1, -47.1 };
				minLEQ = new double[4] { 100, 100, 100, 100 };
				maxLEQ = new double[4] { 55, 55, 55, 55 };

				//Go parse the file
				parseLog( dlgOpen.FileName );

				//Set the title of the form, indicate the fw version
				if ( SoftwareVersion == "--Version 1.0--" )
				{
					//iLog 1.0 is going to use its old axis labels
					this.Text = "iLog 1.0   -   " + dlgOpen.FileName;
					labelBatteryLevelLegend_High.Text = "High = 1.3V or higher";
					labelBatteryLevelLegend_Medium.Text = "Medium = 1.2V - 1.29V";
					labelBatteryLevelLegend_Low.Text = "Low = 1.1V - 1.19V";
					labels = new String[] { "Very Low", "Low", "Medium", "High", "" };
					if(tabControl.TabCount != 7)
						tabControl.TabPages.Remove(tabPageEnvironment);
					tableLayoutPanelAllEnv.Visible = true;
				}

				else
				{
					//iLog 2.0 labels, which are similar to EC mode
					this.Text = "iLog 2.0   -   " + dlgOpen.FileName;
					labelBatteryLevelLegend_High.Text = "High = 1.4V (approx)";
					labelBatteryLevelLegend_Medium.Text = "Medium = 1.3V (approx)";
					labelBatteryLevelLegend_Low.Text = "Low = 1.2V (approx)";
					labels = new String[]{"Very Low", "VL1", "VL2", "VL3", "Low", "L1", "L2", "L3", "Medium", "M1", "M2", "M3", "High", "H1", "H2", "H3", "Very High"};
					
					//Needs to add environment class pie chart
					if(tabControl.TabCount != 8)
					{
						tabControl.TabPages.Remove(tabPageBatteryLevel);
						tabControl.TabPages.Add(tabPageEnvironment);
						tabControl.TabPages.Add(tabPageBatteryLevel);
					}
					tableLayoutPanelAllEnv.Visible = true;
					
					//Calculate the EC mode from the data
					CalculateECModes();
				}


				//Do charts
				CalculateStatistics();					
				CreatePieChart( zedGraphControlPie);
				CreateBatteryLevelChart( zedGraphControlBatteryLevel );
				CreateMemoryChart( zedGraphControlMemA, 0, "Memory A" );
				CreateMemoryChart( zedGraphControlMemB, 1, "Memory B" );
				CreateMemoryChart( zedGraphControlMemC, 2, "Memory C" );
				CreateMemoryChart( zedGraphControlMemD, 3, "Memory D" );
				CreateAllMemoryChart( zedGraphControlAllMemories);
				CreateEnvPieChart(zedGraphControlPieEnv);

				//Display some statistics and resize.
				labelNumNewBatteries.Text = countBatteryChanges().ToString();
				labelTotalMemA.Text = ( countMemSelect( 0 ) * TimeScale ).ToString( "f1" ) + " hr";
				labelTotalMemB.Text = ( countMemSelect( 1 ) * TimeScale ).ToString( "f1" ) + " hr";
				labelTotalMemC.Text = ( countMemSelect( 2 ) * TimeScale ).ToString( "f1" ) + " hr";
				labelTotalMemD.Text = ( countMemSelect( 3 ) * TimeScale ).ToString( "f1" ) + " hr";
				SetSize();
				this.Refresh();

			}
		}
		private void parseLog(string filename)
		{
			Sessions = new int[1000];
			int flength = countLines(filename);

			//A file of three lines or fewer means the log is empty
			if(flength <= 3)
			{
				MessageBox.Show("The log is empty!");
				NumRecords = 0;
				memAcount = memBcount = memCcount = memDcount = 0;
				return;
			}

			System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(fs);
			try
			{
				NumSessions = 0;
			
				//Local vars to hold the start of a stretch of data. Used to fill
				//  in missed records due to charging or battery changes
				int start_time = 0;
				int start_batt = 0;
				int start_memory = 0;
				double start_vc = 0;
				int start_leq = 0;
				int start_mode = (int)ECModeOptions.OffMode;
				//Local vars to hold the current record
				int go = 0;
				int batt = 0;
				int memory = 0;
				double vc = 0;
				int leq = 0;
				int mode = (int)ECModeOptions.OffMode;
				string line;
				int index = 0,count = 0;
				SoftwareVersion = sr.ReadLine();
				count++;

				while((line = sr.ReadLine()) != null)
				{
					count++;
					string[] words = line.Split(',');
				
					//Go read the words into the variables
					go = int.Parse(words[0]);
					batt = int.Parse(words[1]);
					memory = int.Parse(words[2]);
					vc = double.Parse(words[3], System.Globalization.CultureInfo.InvariantCulture);
					leq = int.Parse(words[4]);

					if(SoftwareVersion == "--Version 2.0--")
						mode = int.Parse(words[5]);				

					if(index == 0)
					{
						start_time = go;
						start_batt = batt;
						start_memory = memory;
						start_vc = vc;
						start_leq = leq;
					
						if(SoftwareVersion == "--Version 2.0--")
							start_mode = mode;
					}

					//When a go jumps to 0, it must be a battery change or logging restarted
					if(go == 0)
					{
						//Increment the NumSessions for the pie chart
						Sessions[NumSessions] = index;
						NumSessions++;
					}

				
					int hold = 0;
					//When we have a jump, we need to figure out how many records were lost and fill
					if(go > start_time)
						hold = go-start_time;
					else if(go < start_time)
						hold = go;
					else
						hold = 0;
				
					//We have a jump, so we need to fill in the data we missed with the current record
					while(hold > 1)
					{							
						Timestamp[index] = index;
						BattLevel[index] = batt;
						Memory[index] = memory;
						VCLevel[index] = vc;
						LEQLevel[index] = leq;
					
						if (SoftwareVersion == "--Version 2.0--")
							ECMode[index] = mode;
					
						hold=hold-1;							
						index++;
					}

					//A repeated 63 fills in 62 records with the previous values
					if(go == start_time && go == 63 && index != 0)
					{
						for(int fill = 0; fill < 62; fill++)
						{
							Timestamp[index] = index;
							BattLevel[index] = start_batt;
							Memory[index] = start_memory;
							VCLevel[index] = start_vc;
							LEQLevel[index] = start_leq;

							if (SoftwareVersion == "--Version 2.0--")
								ECMode[index] = start_mode;

							index++;
						}
					}

					Timestamp[index] = index;
					BattLevel[index] = batt;
					Memory[index] = memory;
					VCLevel[index] = vc;
					LEQLevel[index] = leq;

					if(SoftwareVersion == "--Version 2.0--")
						ECMode[index] = mode;
				
					//Reset the old values
					start_time = go;
					start_batt = batt;
					start_memory = memory;
					start_vc = vc;
					start_leq = leq;
				
					if(SoftwareVersion == "--Version 2.0--")
						start_mode = mode;
					index++;

					//Check where we are in the file
					if(SoftwareVersion == "--Version 1.0--")
					{
						if(count == flength-1)
						{
							line = sr.ReadLine();
							words = null;
							words = line.Split(',');
							memAcount = int.Parse(words[0]);
							memBcount = int.Parse(words[1]);
							memCcount = int.Parse(words[2]);
							memDcount = int.Parse(words[3]);
							break;
						}
						else //give a default value to make the version 1.0 work
							TimeScale = 0.25;
					}
					else if(count == flength-2)
					{
						line = sr.ReadLine();
						words = null;
						words = line.Split(',');
						memAcount = int.Parse(words[0]);
						memBcount = int.Parse(words[1]);
						memCcount = int.Parse(words[2]);
						memDcount = int.Parse(words[3]);
						line = sr.ReadLine();
						words = null;
						words = line.Split(',');
						int recordInterval = int.Parse(words[0]);
						TimeScale = (recordInterval+1)*4.096/3600; //4.096s*N/3600s
						break;
					}
				}
			
				NumRecords = index;
			}
			finally
			{
				sr.Close();
				fs.Close();
			}
		}
		
		// Count the number of battery changes in the log
		private int countBatteryChanges()
		{
			int count = 0;
			if(SoftwareVersion == "--Version 1.0--")
			{
				if(BattLevel[0] == 3)
					count = 1;
			}
			else
			{
				if (BattLevel[0] >= 11)
					count = 1;
			}

			for(int y=1; y<NumRecords; y++)
			{
				if(SoftwareVersion == "--Version 1.0--")
				{
					if(BattLevel[y] == 3)
					{
						if(BattLevel[y-1] < 2)
							count++;
					}
				}
				else
				{
					if(BattLevel[y] >= 11)
					{
						if(BattLevel[y-1] <= 6)
							count++;
					}
				}
			}
			return count;
		}
		private int countMemSelect(int mem)
		{ 
			int count = 0;
			for(int y=0; y<NumRecords; y++)
			{
				if(Memory[y] == mem)
					count++;
			}
			return count;
		}
		private int countLines(string filename)
		{
			int count = 0;
			System.IO.StreamReader sr2 = System.IO.File.OpenText( filename );
			while((sr2.ReadLine())!=null)
				count++;
			sr2.Close();
			return count;
		}
		private void zedGraphControlBatteryLevel_ContextMenuBuilder( ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState )
		{
			// Remove the "show_val" and "set_default" menu item since it doesn't apply here
			foreach ( ToolStripMenuItem item in menuStrip.Items )
				if ( (string)item.Tag == "show_val" )
				{
					menuStrip.Items.Remove( item );
					break;
				}
			foreach ( ToolStripMenuItem item in menuStrip.Items )
				if ( (string)item.Tag == "set_default" )
				{
					menuStrip.Items.Remove( item );
					break;
				}

			// Add the "Draw Session Changes" menu item
			ToolStripMenuItem DrawSession = new ToolStripMenuItem();
			DrawSession.Name = "show_Sessions";
			DrawSession.Tag = "show_Sessions";
			DrawSession.Text = "Show Sessions";
			DrawSession.Click += new EventHandler(DrawSessions_BatteryLevel);
			menuStrip.Items.Add( DrawSession );
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Sessions" )
				{
					if(SessionShown[1])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}
		}
		private void zedGraphControlMemA_ContextMenuBuilder( ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState )
		{
			// Remove the "set_default" menu item since it doesn't apply here
			foreach ( ToolStripMenuItem item in menuStrip.Items )
				if ( (string)item.Tag == "set_default" )
				{
					menuStrip.Items.Remove( item );
					break;
				}

			// Add the "Show Mean" menu item
			ToolStripMenuItem DrawMeanToolStripMenuItem = new ToolStripMenuItem();
			DrawMeanToolStripMenuItem.Name = "show_Mean";
			DrawMeanToolStripMenuItem.Tag = "show_Mean";
			DrawMeanToolStripMenuItem.Text = "Show Mean";
			DrawMeanToolStripMenuItem.Click += new EventHandler( DrawMean_memA );
			menuStrip.Items.Add( DrawMeanToolStripMenuItem );

			// Add the "Draw Range" menu item
			ToolStripMenuItem DrawRangeToolStripMenuItem = new ToolStripMenuItem();
			DrawRangeToolStripMenuItem.Name = "show_Range";
			DrawRangeToolStripMenuItem.Tag = "show_Range";
			DrawRangeToolStripMenuItem.Text = "Show Range";
			DrawRangeToolStripMenuItem.Click += new EventHandler(DrawRange_memA);
			menuStrip.Items.Add( DrawRangeToolStripMenuItem );
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Range" )
				{
					if(RangeShown[0])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}	
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Mean" )
				{
					if(MeanShown[0])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}	
			
			// Add the "clear range/mean" menu item
			ToolStripMenuItem ClearRangeMeanToolStripMenuItem = new ToolStripMenuItem();
			ClearRangeMeanToolStripMenuItem.Name = "clear_Range_Mean";
			ClearRangeMeanToolStripMenuItem.Tag = "clear_Range_Mean";
			ClearRangeMeanToolStripMenuItem.Text = "Clear Mean/Range";
			ClearRangeMeanToolStripMenuItem.Click += new EventHandler(ClearRangeMean_memA);
			menuStrip.Items.Add( ClearRangeMeanToolStripMenuItem );	
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "clear_Range_Mean" )
				{
					if(RangeShown[0]==true || MeanShown[0]==true)
						item.Enabled = true;
					else
						item.Enabled = false;
					break;
				}	
		}
		private void zedGraphControlMemB_ContextMenuBuilder( ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState )
		{
			// Remove the "set_default" menu item since it doesn't apply here
			foreach ( ToolStripMenuItem item in menuStrip.Items )
				if ( (string)item.Tag == "set_default" )
				{
					menuStrip.Items.Remove( item );
					break;
				}

			// Add the "Show Mean" menu item
			ToolStripMenuItem DrawMeanToolStripMenuItem = new ToolStripMenuItem();
			DrawMeanToolStripMenuItem.Name = "show_Mean";
			DrawMeanToolStripMenuItem.Tag = "show_Mean";
			DrawMeanToolStripMenuItem.Text = "Show Mean";
			DrawMeanToolStripMenuItem.Click += new EventHandler( DrawMean_memB );
			menuStrip.Items.Add( DrawMeanToolStripMenuItem );

			// Add the "Draw Range" menu item
			ToolStripMenuItem DrawRangeToolStripMenuItem = new ToolStripMenuItem();
			DrawRangeToolStripMenuItem.Name = "show_Range";
			DrawRangeToolStripMenuItem.Tag = "show_Range";
			DrawRangeToolStripMenuItem.Text = "Show Range";
			DrawRangeToolStripMenuItem.Click += new EventHandler(DrawRange_memB);
			menuStrip.Items.Add( DrawRangeToolStripMenuItem );
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Range" )
				{
					if(RangeShown[1])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Mean" )
				{
					if(MeanShown[1])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}
			
			// Add the "clear range/mean" menu item
			ToolStripMenuItem ClearRangeMeanToolStripMenuItem = new ToolStripMenuItem();
			ClearRangeMeanToolStripMenuItem.Name = "clear_Range_Mean";
			ClearRangeMeanToolStripMenuItem.Tag = "clear_Range_Mean";
			ClearRangeMeanToolStripMenuItem.Text = "Clear Mean/Range";
			ClearRangeMeanToolStripMenuItem.Click += new EventHandler(ClearRangeMean_memB);
			menuStrip.Items.Add( ClearRangeMeanToolStripMenuItem );	
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "clear_Range_Mean" )
				{
					if(RangeShown[1]==true || MeanShown[1]==true)
						item.Enabled = true;
					else
						item.Enabled = false;
					break;
				}	
		}
		private void zedGraphControlMemC_ContextMenuBuilder( ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState )
		{
			// Remove the "set_default" menu item since it doesn't apply here
			foreach ( ToolStripMenuItem item in menuStrip.Items )
				if ( (string)item.Tag == "set_default" )
				{
					menuStrip.Items.Remove( item );
					break;
				}

			// Add the "Show Mean" menu item
			ToolStripMenuItem DrawMeanToolStripMenuItem = new ToolStripMenuItem();
			DrawMeanToolStripMenuItem.Name = "show_Mean";
			DrawMeanToolStripMenuItem.Tag = "show_Mean";
			DrawMeanToolStripMenuItem.Text = "Show Mean";
			DrawMeanToolStripMenuItem.Click += new EventHandler( DrawMean_memC );
			menuStrip.Items.Add( DrawMeanToolStripMenuItem );

			// Add the "Draw Range" menu item
			ToolStripMenuItem DrawRangeToolStripMenuItem = new ToolStripMenuItem();
			DrawRangeToolStripMenuItem.Name = "show_Range";
			DrawRangeToolStripMenuItem.Tag = "show_Range";
			DrawRangeToolStripMenuItem.Text = "Show Range";
			DrawRangeToolStripMenuItem.Click += new EventHandler(DrawRange_memC);
			menuStrip.Items.Add( DrawRangeToolStripMenuItem );
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Range" )
				{
					if(RangeShown[2])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Mean" )
				{
					if(MeanShown[2])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}
						
			// Add the "clear range/mean" menu item
			ToolStripMenuItem ClearRangeMeanToolStripMenuItem = new ToolStripMenuItem();
			ClearRangeMeanToolStripMenuItem.Name = "clear_Range_Mean";
			ClearRangeMeanToolStripMenuItem.Tag = "clear_Range_Mean";
			ClearRangeMeanToolStripMenuItem.Text = "Clear Mean/Range";
			ClearRangeMeanToolStripMenuItem.Click += new EventHandler(ClearRangeMean_memC);
			menuStrip.Items.Add( ClearRangeMeanToolStripMenuItem );	
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "clear_Range_Mean" )
				{
					if(RangeShown[2]==true || MeanShown[2]==true)
						item.Enabled = true;
					else
						item.Enabled = false;
					break;
				}	
		}
		private void zedGraphControlMemD_ContextMenuBuilder( ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState )
		{
			// Remove the "set_default" menu item since it doesn't apply here
			foreach ( ToolStripMenuItem item in menuStrip.Items )
				if ( (string)item.Tag == "set_default" )
				{
					menuStrip.Items.Remove( item );
					break;
				}

			// Add the "Show Mean" menu item
			ToolStripMenuItem DrawMeanToolStripMenuItem = new ToolStripMenuItem();
			DrawMeanToolStripMenuItem.Name = "show_Mean";
			DrawMeanToolStripMenuItem.Tag = "show_Mean";
			DrawMeanToolStripMenuItem.Text = "Show Mean";
			DrawMeanToolStripMenuItem.Click += new EventHandler( DrawMean_memD );
			menuStrip.Items.Add( DrawMeanToolStripMenuItem );

			// Add the "Draw Range" menu item
			ToolStripMenuItem DrawRangeToolStripMenuItem = new ToolStripMenuItem();
			DrawRangeToolStripMenuItem.Name = "show_Range";
			DrawRangeToolStripMenuItem.Tag = "show_Range";
			DrawRangeToolStripMenuItem.Text = "Show Range";
			DrawRangeToolStripMenuItem.Click += new EventHandler(DrawRange_memD);
			menuStrip.Items.Add( DrawRangeToolStripMenuItem );
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Range" )
				{
					if(RangeShown[3])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "show_Mean" )
				{
					if(MeanShown[3])
						item.Enabled = false;
					else
						item.Enabled = true;
					break;
				}	
					
			// Add the "clear range/mean" menu item
			ToolStripMenuItem ClearRangeMeanToolStripMenuItem = new ToolStripMenuItem();
			ClearRangeMeanToolStripMenuItem.Name = "clear_Range_Mean";
			ClearRangeMeanToolStripMenuItem.Tag = "clear_Range_Mean";
			ClearRangeMeanToolStripMenuItem.Text = "Clear Mean/Range";
			ClearRangeMeanToolStripMenuItem.Click += new EventHandler(ClearRangeMean_memD);
			menuStrip.Items.Add( ClearRangeMeanToolStripMenuItem );	
			foreach(ToolStripMenuItem item in menuStrip.Items)
				if ( (string)item.Tag == "clear_Range_Mean" )
				{
					if(RangeShown[3]==true || MeanShown[3]==true)
						item.Enabled = true;
					else
						item.Enabled = false;
					break;
				}
		}
		protected void DrawMean_memA( object sender, EventArgs e )
		{
			DrawMean( sender, e, zedGraphControlMemA, 0);
			MeanShown[0] = true;
		}
		protected void DrawMean_memB( object sender, EventArgs e )
		{
			DrawMean( sender, e, zedGraphControlMemB, 1);
			MeanShown[1] = true;
		}
		protected void DrawMean_memC( object sender, EventArgs e )
		{
			DrawMean( sender, e, zedGraphControlMemC, 2);
			MeanShown[2] = true;
		}
		protected void DrawMean_memD( object sender, EventArgs e )
		{
			DrawMean( sender, e, zedGraphControlMemD, 3);
			MeanShown[3] = true;
		}
		#endregion
	}
}
