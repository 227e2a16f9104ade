// Plain stand-in for the Crystal Reports runtime, a report renderer that is not rebuilt here: it
// lays out no report. It keeps the data source and the parameters it is given, exports them as a
// one-page PDF listing, and "prints" by writing one line to standard output.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class PrintOptions
    {
        public string PrinterName { get; set; } = "";
    }

    public class ReportDocument
    {
        private DataSet dataSource;
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public void SetDataSource(DataSet dataSet)
        {
            dataSource = dataSet;
        }

        public void SetParameterValue(string name, object val)
        {
            // Any name is taken here and replaces an earlier value under that name. The Crystal
            // runtime instead looks the name up among the report's own parameter fields and throws
            // for one it lacks.
            parameters.RemoveAll(p => p.Key == name);
            parameters.Add(new KeyValuePair<string, object>(name, val));
        }

        /// <summary>
        /// No printer is reached: one line names the printer, the copies and the parameters.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // collated, startPageN and endPageN go unused here, while the Crystal runtime prints
            // the pages and the collation they ask for.
            StringBuilder line = new StringBuilder();
            line.AppendFormat("PrintToPrinter printer=\"{0}\" copies={1}", PrintOptions.PrinterName, nCopies);
            foreach (KeyValuePair<string, object> p in parameters)
            {
                line.AppendFormat(" {0}=\"{1}\"", p.Key, p.Value);
            }
            Console.WriteLine(line.ToString());
        }

        public void Export()
        {
            if (ExportOptions.ExportDestinationType != ExportDestinationType.DiskFile ||
                ExportOptions.ExportFormatType != ExportFormatType.PortableDocFormat)
            {
                // The Crystal runtime also exports to other formats and destinations, such as Word
                // or Excel files, but this stub throws for anything but a PDF on disk.
                throw new NotSupportedException("Only a PDF file on disk can be exported.");
            }
            string file = ((DiskFileDestinationOptions)ExportOptions.DestinationOptions).DiskFileName;
            File.WriteAllBytes(file, Pdf(Listing()));
        }

        /// <summary>
        /// The parameters' names and values, then each table's rows with each column's size in bytes.
        /// </summary>
        internal List<string> Listing()
        {
            List<string> lines = new List<string> { "Parametros:" };
            foreach (KeyValuePair<string, object> p in parameters)
            {
                lines.Add(p.Key + " = " + p.Value);
            }
            if (dataSource != null)
            {
                foreach (DataTable table in dataSource.Tables)
                {
                    lines.Add("Tabela " + table.TableName + ":");
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        List<string> cols = new List<string>();
                        foreach (DataColumn col in table.Columns)
                        {
                            object v = table.Rows[i][col];
                            cols.Add(col.ColumnName + " = " + (v is byte[] ? ((byte[])v).Length + " bytes" : v is DBNull ? "null" : v.ToString()));
                        }
                        lines.Add("Linha " + (i + 1) + ": " + string.Join(", ", cols));
                    }
                }
            }
            return lines;
        }

        /// <summary>
        /// Lets go of the data source and the parameters.
        /// </summary>
        public void Close()
        {
            dataSource = null;
            parameters.Clear();
        }

        /// <summary>
        /// A one-page PDF with the lines as text in Helvetica.
        /// </summary>
        private static byte[] Pdf(List<string> lines)
        {
            StringBuilder text = new StringBuilder("BT /F1 10 Tf 40 800 Td 14 TL\n");
            foreach (string l in lines)
            {
                text.Append("(").Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
            }
            text.Append("ET");
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + latin1.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream",
            };
            MemoryStream ms = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> write = s => { byte[] b = latin1.GetBytes(s); ms.Write(b, 0, b.Length); };
            write("%PDF-1.4\n");
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(ms.Position);
                write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = ms.Position;
            write("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets)
            {
                write(o.ToString("D10") + " 00000 n \n");
            }
            write("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return ms.ToArray();
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}
