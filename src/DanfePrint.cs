using CrystalDecisions.CrystalReports.Engine;

namespace CyreVel
{
    /// <summary>
    /// The DANFE report. ImprimeDanfe gives it the Images table (logo and barcode) as its data
    /// source and the parameters Protocolo, vServT, vBCT and vISST; the invoice fields come from
    /// the nfe.xml that ImprimeDanfe writes.
    /// </summary>
    public class DanfePrint : ReportClass
    {
    }
}
