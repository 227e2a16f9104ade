/*
 * Declares a COM-visible dual interface of four members: the enum-typed orig and CSOSN, and the
 * strings pCredSN and vCredICMSSN, written as supplied.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("963ad07e-0035-47b4-9441-9d364de79ee2"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN101 {
        
        Torig orig { get; set; }

        TNFeInfNFeDetImpostoICMSICMSSN101CSOSN CSOSN { get; set; }

        string pCredSN { get; set; }

        string vCredICMSSN { get; set; }
    }
}
