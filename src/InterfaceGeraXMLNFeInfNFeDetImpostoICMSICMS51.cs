/*
 * Declares a COM-visible dual interface of ten read-write strings that extend the ICMS20 set with
 * vICMSOp, pDif and vICMSDif, placed between pICMS and vICMS.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("c6a9dd8c-12e9-4618-97e5-6bd244dfe4d4"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS51 {
        
        string orig { get; set; }

        string CST { get; set; }

        string modBC { get; set; }

        string pRedBC { get; set; }

        string vBC { get; set; }

        string pICMS { get; set; }

        string vICMSOp { get; set; }

        string pDif { get; set; }

        string vICMSDif { get; set; }

        string vICMS { get; set; }
    }
}
