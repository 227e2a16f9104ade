// Plain stand-in for the Crystal Reports runtime: the export settings that ImprimeDanfe uses.
namespace CrystalDecisions.Shared
{
    public enum ExportDestinationType
    {
        NoDestination,
        DiskFile,
    }

    /// <summary>
    /// Crystal's runtime offers many more formats, such as Excel, and this stub keeps two.
    /// </summary>
    public enum ExportFormatType
    {
        NoFormat,
        PortableDocFormat,
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class PdfRtfWordFormatOptions
    {
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }

        public ExportFormatType ExportFormatType { get; set; }

        public object DestinationOptions { get; set; }

        public object FormatOptions { get; set; }
    }
}
