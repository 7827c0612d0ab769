// Stand-in for Microsoft.Reporting.WinForms (Microsoft ReportViewer's local report renderer), which no
// package registry here serves. Only the members F_Print uses. It does not lay out the .rdlc reports:
// Render asks the callback for one stream per report and writes into it a blank EMF page (a hand-written
// header and end record: libgdiplus cannot record EMF, but Mono's Metafile loads and draws this one).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public sealed class Warning
    {
    }

    public class LocalProcessingException : Exception
    {
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class LocalReport
    {
        public bool EnableExternalImages { get; set; }
        public string ReportPath { get; set; }
        public readonly List<ReportDataSource> DataSources = new List<ReportDataSource>();

        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new Warning[0];
            BinaryWriter w = new BinaryWriter(createStream(Path.GetFileNameWithoutExtension(ReportPath) + "_1", "emf", null, "image/x-emf", true));
            // EMR_HEADER (88 bytes): an A4 page, 794 x 1123 device pixels, 210 x 297 mm
            foreach (int v in new int[] { 1, 88, 0, 0, 793, 1122, 0, 0, 21000, 29700, 0x464D4520, 0x10000, 108, 2 }) w.Write(v);
            w.Write((short)1); w.Write((short)0);
            foreach (int v in new int[] { 0, 0, 0, 794, 1123, 210, 297 }) w.Write(v);
            // EMR_EOF
            foreach (int v in new int[] { 14, 20, 0, 16, 20 }) w.Write(v);
            w.Flush();
        }
    }
}
