using System.Runtime.InteropServices;

namespace CyreVel
{
    /// <summary>
    /// Prints the DANFE of an NF-e, or exports it to PDF, from the invoice XML and its processing
    /// response; setPrint chooses the printer.
    /// </summary>
    [Guid("cbc0773b-bf2d-4dc7-9da5-7dd0b4b18874")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface InterfaceImprimeDanfe
    {
        void imprime(string nfe, string xmlRecebimento, bool isView);

        void geraPDF(string xml, string xmlRecebimento, bool isView);

        void setPrint();
    }
}
