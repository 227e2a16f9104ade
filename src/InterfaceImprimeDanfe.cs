using System.Runtime.InteropServices;

namespace CyreVel
{
    /// <summary>
    /// Prints the DANFE of an NF-e, or exports it to PDF, from the invoice XML and its processing
    /// response; setPrint chooses the printer.
    /// </summary>
    [Guid("5b0e3f4a-8d7c-4e21-9a6b-3c2f1d0e9b84")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface InterfaceImprimeDanfe
    {
        void imprime(string nfe, string xmlRecebimento, bool isView);

        void geraPDF(string xml, string xmlRecebimento, bool isView);

        void setPrint();
    }
}
