// Each test makes a database from iServ.sql, sets iServ's four settings and
// shows a Form1, whose Load reads them. No test closes a Form1 (its Closed
// handler ends the process) or lets a failed file reach the message box.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace iServ.Tests
{
    public class Form1Tests
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        // Runs sqlite3 on the test's database; its output with rows split by spaces.
        string Sql(string input)
        {
            Process p = Process.Start(new ProcessStartInfo("sqlite3", Path.Combine(dir, "db")) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            p.StandardInput.Write(input);
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd().Trim().Replace('\n', ' ');
            p.WaitForExit();
            return output;
        }

        iLog.Form1 Start(string sql)
        {
            string key = @"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\iServ\";
            Directory.CreateDirectory(dir);
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iServ.sql")) + sql);
            Registry.SetValue(key + "Database", "Filename", Path.Combine(dir, "db"));
            foreach (string name in new[] { "", "Backup", "Error" })
            {
                Registry.SetValue(key + "Export", name + "Directory", Directory.CreateDirectory(Path.Combine(dir, name + "Export")).FullName);
            }
            iLog.Form1 form = new iLog.Form1();
            form.Show();
            return form;
        }

        string Write(string folder, string name, string elements)
        {
            string path = Path.Combine(dir, folder, name);
            File.WriteAllText(path, "<Export>" + elements + "</Export>");
            return path;
        }

        static string Position(int vehicle, string lat, string time)
        {
            return "<Position><Vehicle>" + vehicle + "</Vehicle><Driver>5</Driver><Lat>" + lat + "</Lat><Lon>-0.1</Lon><posDateTime>2024-05-01 " + time + "</posDateTime><Speed>30</Speed><Heading>90</Heading><Altitude>12</Altitude></Position>";
        }

        static string Job(string id, int driver, int status)
        {
            return "<Job><JobID>" + id + "</JobID><Driver>" + driver + "</Driver><Vehicle>3</Vehicle><Status>" + status + "</Status></Job>";
        }

        static string Message(string dest, string text)
        {
            return "<Message><JobID>J1</JobID><MessageSource>BASE</MessageSource><MessageDest>" + dest + "</MessageDest><MessageType>101</MessageType><MessageText>" + text + "</MessageText></Message>";
        }

        [Fact]
        public void StartsAndImportsExportFilesEveryFiveSeconds()
        {
            iLog.Form1 form = Start("");
            NotifyIcon tray = (NotifyIcon)typeof(iLog.Form1).GetProperty("NotifyIcon1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Assert.Equal("Done Load Database", ((ListBox)form.Controls.Find("lstStatus", true)[0]).Items[0]);
            Assert.True(tray.Visible);
            Assert.Same(form.Icon, tray.Icon);

            Write("Export", "a.XML", Position(3, "51.5", "10:00:00"));
            Stopwatch watch = Stopwatch.StartNew();
            while (!File.Exists(Path.Combine(dir, "BackupExport", "a.XML")) && watch.Elapsed.TotalSeconds < 15)
            {
                Application.DoEvents();
            }
            Assert.InRange(watch.Elapsed.TotalSeconds, 3, 15);
            Assert.Equal("3|51.5", Sql("SELECT Vehicle, Lat FROM LatestPositions;"));
        }

        [Fact]
        public void ImportsMessagesPositionsAndJobs()
        {
            iLog.Form1 form = Start("");
            form.ProcessXMLFile(Write("", "a.XML", Message("CAR3", "Go") + Position(3, "51.5", "10:00:00") + Position(4, "52.5", "10:01:00") + Job("J1", 5, 0) + Job("J2", 6, 0)));
            form.ProcessXMLFile(Write("", "b.XML", Message("CAR3", "Go") + Message("CAR4", "Done") + Position(3, "51.6", "10:05:00") + Job("J1", 5, (int)APRSlib2.MessageType.JobComplete) + Job("J2", 7, 0)));

            Assert.Equal("Go Done", Sql("SELECT MessageText FROM Messages;"));
            Assert.Equal("3|51.5 4|52.5 3|51.6", Sql("SELECT Vehicle, Lat FROM Positions;"));
            Assert.Equal("3|51.6|2024-05-01 10:05:00 4|52.5|2024-05-01 10:01:00", Sql("SELECT Vehicle, Lat, posDateTime FROM LatestPositions ORDER BY Vehicle;"));
            Assert.Equal("J1|5|2|0 J2|7|0|1", Sql("SELECT JobID, Driver, Status, IsOpen FROM Jobs ORDER BY JobID;"));
            Assert.Equal(2, Directory.GetFiles(Path.Combine(dir, "BackupExport")).Length);
        }

        [Fact]
        public void MovesAFileWithAnUnknownColumnToTheErrorFolder()
        {
            iLog.Form1 form = Start("");
            string path = Write("", "c.XML", "<Message><Unknown>1</Unknown></Message>" + Position(3, "51.5", "10:00:00") + Job("J1", 5, 0));
            form.ProcessXMLFile(path);

            Assert.Equal("0 0 0 0", Sql("SELECT COUNT(*) FROM Messages; SELECT COUNT(*) FROM Positions; SELECT COUNT(*) FROM LatestPositions; SELECT COUNT(*) FROM Jobs;"));
            Assert.False(File.Exists(path));
            Assert.True(File.Exists(Path.Combine(dir, "ErrorExport", "c.XML")));
        }

        [Fact]
        public void LooksUpVehiclesAndDrivers()
        {
            iLog.Form1 form = Start("INSERT INTO VehicleDetails VALUES (7, 'CAR7'); INSERT INTO DriverDetails VALUES (5, 'Ann');");

            Assert.Equal(7, form.GetVehicleIDfromName("CAR7"));
            Assert.Equal(0, form.GetVehicleIDfromName("CAR8"));
            Assert.Equal("Ann", form.getDriverNamefromID(5));
            Assert.Equal("False", form.getDriverNamefromID(6));
        }
    }
}
