namespace RenviLin.Chart
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>Chart files: live *.tmp files in chartsPath, archived copies in dated folders under chartsPathExport.</summary>
    public static class Chart
    {
        public static string chartsPath = Application.StartupPath + "\\temp";
        public static string chartsPathExport = Application.StartupPath + "\\charts";

        /// <summary>Creates a chart file with its header (units, colour, title and two empty lines), unless it exists.</summary>
        public static void CreateChart(string title, string file, string units, Color color)
        {
            if (File.Exists(file))
                return;
            using (StreamWriter writer = new StreamWriter(file, false, System.Text.Encoding.UTF8))
            {
                writer.WriteLine(units);
                writer.WriteLine(color.ToArgb().ToString());
                writer.WriteLine(title);
                writer.WriteLine("");
                writer.WriteLine("");
            }
        }

        public static void AddPointToChart(string file, double value, DateTime time)
        {
            double x = (double)NationalInstruments.DataConverter.Convert(time, typeof(double));
            File.AppendAllText(file, x.ToString() + ";" + value.ToString() + "\r\n", System.Text.Encoding.UTF8);
        }

        /// <summary>Appends the point to the file and hands it to the open chart window.</summary>
        public static void AddPointToChart(string file, double value, DateTime time, frmChart chart)
        {
            AddPointToChart(file, value, time);
            if (ChartExist(chart))
                chart.AddPoint(time, value);
        }

        public static bool ChartExist(Form chart)
        {
            return chart != null && !chart.IsDisposed;
        }
    }
}
