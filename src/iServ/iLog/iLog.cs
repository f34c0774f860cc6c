using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace iLog
{
	public class Form1 : System.Windows.Forms.Form
	{
        public Form1()
		{
            this.Closing += new CancelEventHandler(Form1_Closing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closed += new System.EventHandler(this.iTrack_Closed);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            sqlmsgStr = "SELECT * FROM Messages";
            sqlposstr = "SELECT * FROM Positions";
            sqllatestposstr = "SELECT * FROM LatestPositions";
            sqlJobs = "SELECT * from Jobs";
            blnErrorOccured = false;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



        private string sqlmsgStr;
        private string sqlposstr;
        private string sqllatestposstr;
        private string sqlJobs;
        System.Data.OleDb.OleDbDataAdapter daMessage;
        DataSet dsMessage;
        DataTable dtMessage;
        System.Data.OleDb.OleDbCommandBuilder cbmessage;
        System.Data.OleDb.OleDbDataAdapter daPosition;
        System.Data.OleDb.OleDbCommandBuilder cbPosition;
        DataSet dsPosition;
        DataTable dtPosition;
        System.Data.OleDb.OleDbDataAdapter daLatestPosition;
        System.Data.OleDb.OleDbCommandBuilder cbLatestPosition;
        DataSet dsLatestPosition;
        DataTable dtLatestPosition;
        System.Data.OleDb.OleDbDataAdapter daJobs;
        System.Data.OleDb.OleDbCommandBuilder cbJobs;
        DataSet dsJobs;
        DataTable dtJobs;
        private string exportdirectory;
        private string backupexportdirectory;
        private string errorexportdirectory;
        private string DataBaseFileName;
        private System.Data.IDbConnection DataBaseConnection;
        private bool blnErrorOccured;

        internal virtual ListBox lstStatus
        {
            get
            {
                return _lstStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lstStatus != null)
                {
                    _lstStatus.SelectedIndexChanged -= new System.EventHandler(this.lstStatus_SelectedIndexChanged);
                }

                _lstStatus = value;
                if (_lstStatus != null)
                {
                    _lstStatus.SelectedIndexChanged += new System.EventHandler(this.lstStatus_SelectedIndexChanged);
                }
            }
        }
        [AccessedThroughProperty("lstStatus")]
        private ListBox _lstStatus;

        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= new System.EventHandler(this.Timer1_Tick);
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
                }
            }
        }
        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        internal virtual NotifyIcon NotifyIcon1
        {
            get
            {
                return _NotifyIcon1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_NotifyIcon1 != null)
                {
                    _NotifyIcon1.DoubleClick -= new System.EventHandler(this.NotifyIcon1_DoubleClick);
                }

                _NotifyIcon1 = value;
                if (_NotifyIcon1 != null)
                {
                    _NotifyIcon1.DoubleClick += new System.EventHandler(this.NotifyIcon1_DoubleClick);
                }
            }
        }
        [AccessedThroughProperty("NotifyIcon1")]
        private NotifyIcon _NotifyIcon1;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

   		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(iLog.Form1));
            this.lstStatus = new System.Windows.Forms.ListBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendLayout();
            //
            // lstStatus
            //
            this.lstStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStatus.ItemHeight = 16;
            this.lstStatus.Location = new System.Drawing.Point(0, 0);
            this.lstStatus.Name = "lstStatus";
            this.lstStatus.Size = new System.Drawing.Size(352, 260);
            this.lstStatus.TabIndex = 0;
            //
            // NotifyIcon1
            //
            this.NotifyIcon1.Text = "iLog by Northwind Systems";
            this.NotifyIcon1.Visible = true;
            //
            // Form1
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(352, 260);
            this.Controls.Add(this.lstStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "iLog by Northwind Systems";
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main() 
		{
			Application.Run(new Form1());
		}


        private void Form1_Load(object sender, System.EventArgs e)
        {
            DataBaseFileName = Interaction.GetSetting("iServ", "Database", "Filename", "");
            exportdirectory = Interaction.GetSetting("iServ", "Export", "Directory", "");
            backupexportdirectory = Interaction.GetSetting("iServ", "Export", "BackupDirectory", "");
            errorexportdirectory = Interaction.GetSetting("iServ", "Export", "ErrorDirectory", "");
            DataBaseConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + DataBaseFileName);

            loaddatabase();

            UpdateStatus("Done Load Database");

            Timer1.Interval = 5000;
            Timer1.Enabled = true;

            NotifyIcon1.Icon = this.Icon;
        }

        public int GetVehicleIDfromName(string VehicleCallsign)
        {
            System.Data.OleDb.OleDbDataAdapter myData;
            DataSet dsData;
            DataTable dtData;
            int intLoop;
            string sqlStr;

            sqlStr = "Select * from VehicleDetails";

            myData = new System.Data.OleDb.OleDbDataAdapter(sqlStr, (System.Data.OleDb.OleDbConnection)this.DataBaseConnection);
            dsData = new DataSet();
            myData.Fill(dsData, "VehicleDetails");
            dtData = dsData.Tables["VehicleDetails"];

            for (intLoop = 0; intLoop <= dtData.Rows.Count - 1; intLoop++)
            {
                if ((dtData.Rows[intLoop]["VehicleCallsign"].ToString() == VehicleCallsign))
                {
                    return System.Convert.ToInt32((dtData.Rows[intLoop]["VehicleNumber"]));
                }
            }
            dtData = null;
            return 0;
        }

        public string getDriverNamefromID(int DriverNumber)
        {
           System.Data.OleDb.OleDbDataAdapter myData;
            DataSet dsData;
            DataTable dtData;
            int intLoop;
            string sqlStr;


            sqlStr = "Select * from DriverDetails";
            myData = new System.Data.OleDb.OleDbDataAdapter(sqlStr, (System.Data.OleDb.OleDbConnection)this.DataBaseConnection);
            dsData = new DataSet();
            myData.Fill(dsData, "DriverDetails");
            dtData = dsData.Tables["DriverDetails"];

            for (intLoop = 0; intLoop <= dtData.Rows.Count - 1; intLoop++)
            {
                if (Operators.ConditionalCompareObjectEqual(dtData.Rows[intLoop]["DriverNumber"], DriverNumber, false))
                {
                    return dtData.Rows[intLoop]["DriverName"].ToString();
                }
            }

            dtData = null;
            return System.Convert.ToString(false);
        }


        public object loaddatabase()
        {
            try
            {
                daMessage = new System.Data.OleDb.OleDbDataAdapter(sqlmsgStr, (System.Data.OleDb.OleDbConnection)this.DataBaseConnection);
                cbmessage = new System.Data.OleDb.OleDbCommandBuilder(this.daMessage);
                dsMessage = new DataSet();
                daMessage.Fill(dsMessage, "Messages");
                dtMessage = dsMessage.Tables["Messages"];

                daPosition = new System.Data.OleDb.OleDbDataAdapter(sqlposstr, (System.Data.OleDb.OleDbConnection)this.DataBaseConnection);
                cbPosition = new System.Data.OleDb.OleDbCommandBuilder(this.daPosition);
                dsPosition = new DataSet();
                daPosition.Fill(dsPosition, "Positions");
                dtPosition = dsPosition.Tables["Positions"];

                daLatestPosition = new System.Data.OleDb.OleDbDataAdapter(sqllatestposstr, (System.Data.OleDb.OleDbConnection)this.DataBaseConnection);
                cbLatestPosition = new System.Data.OleDb.OleDbCommandBuilder(this.daLatestPosition);
                dsLatestPosition = new DataSet();
                daLatestPosition.Fill(dsLatestPosition, "LatestPositions");
                dtLatestPosition = dsLatestPosition.Tables["LatestPositions"];

                daJobs = new System.Data.OleDb.OleDbDataAdapter(sqlJobs, (System.Data.OleDb.OleDbConnection)this.DataBaseConnection);
                cbJobs = new System.Data.OleDb.OleDbCommandBuilder(this.daJobs);
                dsJobs = new DataSet();
                daJobs.Fill(dsJobs, "Jobs");
                dtJobs = dsJobs.Tables["Jobs"];
            }
            catch (Exception ex)
            {
                string theErrorMessage;
                theErrorMessage = "An error was encountered while loading the database " + "\r\n";

                theErrorMessage = theErrorMessage + "Error Message: " + ex.Message + "\r\n";
                EventLog.WriteEntry("iLog", theErrorMessage, EventLogEntryType.Error);
            }
            return null;
        }

        public object unloaddatabase()
        {
            try
            {
                if (daMessage != null) { daMessage.Dispose(); };
                if (cbmessage != null) { cbmessage.Dispose(); };
                if (dsMessage != null) { dsMessage.Dispose(); };
                if (dtMessage != null) { dtMessage.Dispose(); };

                if (daPosition != null) { daPosition.Dispose(); };
                if (cbPosition != null) { cbPosition.Dispose(); };
                if (dsPosition != null) { dsPosition.Dispose(); };
                if (dtPosition != null) { dtPosition.Dispose(); };


                if (daLatestPosition != null) { daLatestPosition.Dispose(); };
                if (cbLatestPosition != null) { cbLatestPosition.Dispose(); };
                if (dsLatestPosition != null) { dsLatestPosition.Dispose(); };
                if (dtLatestPosition != null) { dtLatestPosition.Dispose(); };


                if (daJobs != null) { daJobs.Dispose(); };
                if (cbJobs != null) { cbJobs.Dispose(); };
                if (dsJobs != null) { dsJobs.Dispose(); };
                if (dtJobs != null) { dtJobs.Dispose(); };
            }
            catch (Exception ex)
            {
                string theErrorMessage;
                theErrorMessage = "An error was encountered while unloading the database " + "\r\n";

                theErrorMessage = theErrorMessage + "Error Message: " + ex.Message + "\r\n";
                EventLog.WriteEntry("iLog", theErrorMessage, EventLogEntryType.Error);
            }
            return null;
        }
        public int ProcessXMLFile(string myfile)
        {
            XmlTextReader xmlreader = null;
            DateTime lastupdate = default(DateTime);

            string mydebug = "";

            loaddatabase();
            int intchange = 0;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            XmlNodeList childnodelist;
            XmlNodeList mynodelist;
            DataRow dmessage;
            DataRow dposition;
            DataRow dlatestposition;
            DataRow djob;
            DataSet dsChanges;

            DataTable mydt;
            DataTable mydt3;

            int intLoop;
            bool myequal;
            bool myfound;
            string tempstring;

            try
            {
                xmlreader = new XmlTextReader(myfile);

                doc.Load(myfile);

                //Part 1 DataBase Processing
                mydebug = "Message Part 1";
                mynodelist = doc.GetElementsByTagName("Message");

                foreach (XmlNode mynode in mynodelist)
                {
                    childnodelist = mynode.ChildNodes;
                    dmessage = dtMessage.NewRow();
                    foreach (XmlNode mynode2 in childnodelist)
                    {
                        Console.WriteLine(mynode2.Name + " - " + mynode2.InnerText);
                        dmessage[mynode2.Name] = mynode2.InnerText;
                    }

                    dtMessage = dsMessage.Tables["Messages"];

                    //Check if Message ID and Source is already there
                    mydebug = "Positions All Message";
                    myfound = false;
                    for (intLoop = 0; intLoop <= dtMessage.Rows.Count - 1; intLoop++)
                    {
                        System.Windows.Forms.Application.DoEvents();

                        myequal = false;

                        if (!(dmessage["JobID"] == (object)System.DBNull.Value)) {
                            if (!Operators.ConditionalCompareObjectEqual(dmessage["JobID"], "", false)) {
                                myequal = true;
                            }
                        }

                        if (myequal)
                        {
                            if (Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["JobID"], dmessage["JobID"], false)
                                & Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["MessageSource"], dmessage["MessageSource"], false)
                                & Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["MessageDest"], dmessage["MessageDest"], false)
                                & Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["MessageType"], dmessage["MessageType"], false))
                            {
                                if (!Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["MessageType"], 103, false)
                                    || Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["MessageText"], dmessage["MessageText"], false))
                                {
                                    myfound = true;
                                    break;
                                }
                            }

                        }
                        else
                        {
                            tempstring = Convert.ToString(Interaction.IIf(dtMessage.Rows[intLoop]["MessageSequence"] == (object)System.DBNull.Value, "", dtMessage.Rows[intLoop]["MessageSequence"]));

                            if (Operators.ConditionalCompareObjectEqual(tempstring, dmessage["MessageSequence"], false)
                                & Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["MessageSource"], dmessage["MessageSource"], false)
                                & Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["MessageDest"], dmessage["MessageDest"], false)
                                & Operators.ConditionalCompareObjectEqual(dtMessage.Rows[intLoop]["MessageType"], dmessage["MessageType"], false))
                            {
                                myfound = true;
                                break;
                            }
                        }
                    }

                    if (!myfound)
                    {
                        mydebug = "Part 1 No Record";
                        dtMessage.Rows.Add(dmessage);
                        dsChanges = dsMessage.GetChanges();
                        daMessage.Update(dsChanges, "Messages");

                        UpdateStatus(Strings.Format(DateAndTime.Now, "") + " - Message");

                        dtMessage.Rows.Clear();
                        intchange = -1;
                    }

                    mydebug = "Part 1";
                    UpdateStatus(Strings.Format(lastupdate, "") + " - Message");

                }

                mydebug = "Position Part 1";
                mynodelist = doc.GetElementsByTagName("Position");

                foreach (XmlNode mynode in mynodelist)
                {
                    childnodelist = mynode.ChildNodes;
                    dposition = dtPosition.NewRow();
                    foreach (XmlNode mynode2 in childnodelist)
                    {
                        dposition[mynode2.Name] = mynode2.InnerText;
                    }

                    dtPosition.Rows.Add(dposition);
                    dsChanges = dsPosition.GetChanges();
                    daPosition.Update(dsChanges, "Positions");

                    mydt3 = dsLatestPosition.Tables["LatestPositions"];

                    mydebug = "Positions All Loop";
                    myfound = false;
                    for (intLoop = 0; intLoop <= mydt3.Rows.Count - 1; intLoop++)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (Operators.ConditionalCompareObjectEqual(mydt3.Rows[intLoop]["Vehicle"], dposition["Vehicle"], false))
                        {
                            mydt3.Rows[intLoop]["Driver"] = dposition["Driver"];
                            mydt3.Rows[intLoop]["Lat"] = dposition["Lat"];
                            mydt3.Rows[intLoop]["Lon"] = dposition["Lon"];
                            mydt3.Rows[intLoop]["posDateTime"] = dposition["posDateTime"];
                            lastupdate = Convert.ToDateTime(dposition["posDateTime"]);
                            mydt3.Rows[intLoop]["Speed"] = dposition["Speed"];
                            mydt3.Rows[intLoop]["Heading"] = dposition["Heading"];
                            mydt3.Rows[intLoop]["Altitude"] = dposition["Altitude"];

                            daLatestPosition.Update(mydt3.GetChanges(DataRowState.Modified));
                            mydt3.AcceptChanges();
                            myfound = true;
                            break;

                        }
                    }

                    if (!myfound)
                    {
                        mydebug = "Part 1 No Record";
                        dlatestposition = dtLatestPosition.NewRow();
                        dlatestposition["Vehicle"] = dposition["Vehicle"];
                        dlatestposition["Driver"] = dposition["Driver"];
                        dlatestposition["Lat"] = dposition["Lat"];
                        dlatestposition["Lon"] = dposition["Lon"];
                        dlatestposition["posDateTime"] = dposition["posDateTime"];
                        lastupdate = Convert.ToDateTime(dposition["posDateTime"]);
                        dlatestposition["Speed"] = dposition["Speed"];
                        dlatestposition["Heading"] = dposition["Heading"];
                        dlatestposition["Altitude"] = dposition["Altitude"];
                        mydt3.Rows.Add(dlatestposition);
                        dsChanges = dsLatestPosition.GetChanges();
                        daLatestPosition.Update(dsChanges, "LatestPositions");
                        mydt3.AcceptChanges();
                    }

                    mydebug = "Part 2";
                    dtPosition.Rows.Clear();
                    UpdateStatus(Strings.Format(lastupdate, "") + " - Position");
                    intchange = -1;
                }
                mynodelist = doc.GetElementsByTagName("Job");

                foreach (XmlNode mynode in mynodelist)
                {
                    childnodelist = mynode.ChildNodes;
                    djob = dtJobs.NewRow();
                    foreach (XmlNode mynode2 in childnodelist)
                    {
                        djob[mynode2.Name] = mynode2.InnerText;
                    }

                    mydt = dsJobs.Tables["Jobs"];

                    mydebug = "Positions All JOB";
                    myfound = false;
                    for (intLoop = 0; intLoop <= mydt.Rows.Count - 1; intLoop++)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (Operators.ConditionalCompareObjectEqual(mydt.Rows[intLoop]["JobID"], djob["JobID"], false))
                        {

                            bool myupdate;
                            myupdate = false;

                            if (!Operators.ConditionalCompareObjectEqual(mydt.Rows[intLoop]["Driver"], djob["Driver"], false) | !Operators.ConditionalCompareObjectEqual(mydt.Rows[intLoop]["Vehicle"], djob["Vehicle"], false))
                            {
                                mydt.Rows[intLoop]["Driver"] = djob["Driver"];
                                mydt.Rows[intLoop]["Vehicle"] = djob["Vehicle"];
                                myupdate = true;
                            }

                            if (!Operators.ConditionalCompareObjectEqual(mydt.Rows[intLoop]["Status"], djob["Status"], false))
                            {
                                mydt.Rows[intLoop]["Status"] = djob["Status"];
                                myupdate = true;
                            }

                            if (Operators.ConditionalCompareObjectEqual(djob["Status"], APRSlib2.MessageType.JobDelete, false) | Operators.ConditionalCompareObjectEqual(djob["Status"], APRSlib2.MessageType.JobComplete, false) | Operators.ConditionalCompareObjectEqual(djob["Status"], APRSlib2.MessageType.JobDecline, false))
                            {
                                mydt.Rows[intLoop]["IsOpen"] = false;
                                myupdate = true;
                            }

                            if (myupdate)
                            {
                                daJobs.Update(mydt.GetChanges(DataRowState.Modified));
                                mydt.AcceptChanges();
                                intchange = -1;
                            }

                            myfound = true;
                            break;
                        }
                    }

                    if (!myfound)
                    {
                        mydebug = "Part 1 No Record";
                        djob["IsOpen"] = true;
                        mydt.Rows.Add(djob);
                        dsChanges = dsJobs.GetChanges();
                        daJobs.Update(dsChanges, "Jobs");
                        mydt.AcceptChanges();
                        intchange = -1;
                    }

                    mydebug = "Part 3";
                    UpdateStatus(Strings.Format(lastupdate, "") + " - Job");
                }

                mydebug = "Prior Close";
                xmlreader.Close();
                try
                {
                    FileSystem.Rename(myfile, backupexportdirectory + Path.DirectorySeparatorChar + Strings.Mid(myfile, Strings.InStrRev(myfile, Path.DirectorySeparatorChar.ToString(), -1, Microsoft.VisualBasic.CompareMethod.Binary) + 1));
                }
                catch (System.Exception ex)
                {
                }
            }
            catch (System.Exception ex)
            {
                blnErrorOccured = true;
                if (xmlreader != null)
                {
                    if (xmlreader.ReadState != ReadState.Closed)
                    {
                        xmlreader.Close();
                    }
                }

                try
                {
                    FileSystem.Rename(myfile, errorexportdirectory + Path.DirectorySeparatorChar + Strings.Mid(myfile, Strings.InStrRev(myfile, Path.DirectorySeparatorChar.ToString(), -1, Microsoft.VisualBasic.CompareMethod.Binary) + 1));
                }
                catch (System.Exception ex3)
                {
                }

                string theErrorMessage;
                theErrorMessage = "An error was encountered while processing the file " + myfile + "\r\n" + "\r\n";

                theErrorMessage = theErrorMessage + "Mode when error occured: " + mydebug + "\r\n";

                theErrorMessage = theErrorMessage + "The file has been moved to : " + errorexportdirectory + "\r\n";

                theErrorMessage = theErrorMessage + "Source: " + ex.Source + "\r\n" + "\r\n";

                theErrorMessage = theErrorMessage + "Error Message: " + ex.Message + "\r\n";
                EventLog.WriteEntry("iLog", theErrorMessage, EventLogEntryType.Error);
            }

            unloaddatabase();

            return 0;
        }
        protected void ProcessEverything()
        {
            int i = 0;
            int processcount = System.IO.Directory.GetFiles(exportdirectory, "*.XML").Length - 1;
            blnErrorOccured = false;

            while (System.IO.Directory.GetFiles(exportdirectory, "*.XML").Length > 0)
            {
                ProcessXMLFile(System.IO.Directory.GetFiles(exportdirectory, "*.XML")[0]);
                i += 1;
                if (i > processcount) { break; };
            }

            if (blnErrorOccured)
            {
                Interaction.MsgBox("Error occured while processing one or more files." + "\r\n" + "Please refer the application event viewer for more information on the error.",
                    Constants.vbCritical | Constants.vbOKOnly);
            }

            blnErrorOccured = false;

        }


        private void UpdateStatus(string t)
        {
            try
            {

                lstStatus.Items.Add(t);
                lstStatus.SetSelected(lstStatus.Items.Count - 1, true);

                if (lstStatus.Items.Count > 18)
                {
                    lstStatus.Items.RemoveAt(0);
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox("Funny Exception");
            }
        }

        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            Timer1.Enabled = false;
            ProcessEverything();
            Timer1.Enabled = true;
        }

        private void lstStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void NotifyIcon1_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }

                if (System.Windows.Forms.Form.ActiveForm != null)
                {
                    System.Windows.Forms.Form.ActiveForm.ShowInTaskbar = true;
                }
                this.Activate();
            }
            catch (System.Exception ex)
            {
            }
        }

        private void Form1_Resize(object sender, System.EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    System.Windows.Forms.Form.ActiveForm.ShowInTaskbar = false;
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.Disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(this.Disposing);
        }

        private void iTrack_Closed(object sender, System.EventArgs e)
        {
            NotifyIcon1.Dispose();
            // do it this way so it flushes all the dumps
            // if you use End then it doesnt flush the output buffer
            Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
        }
    }
}
