/*
 * Declares a COM-visible dual interface of ten members: the enum-typed orig, CSOSN and modBCST,
 * five ST strings, then pCredSN and vCredICMSSN. It follows the SN202 layout, with the two credit
 * strings appended at the end.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("d051edf8-d6a2-4cd9-b5ca-5e8451edb2bb"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN201 {
        
        Torig orig { get; set; }

        TNFeInfNFeDetImpostoICMSICMSSN201CSOSN CSOSN { get; set; }

        TNFeInfNFeDetImpostoICMSICMSSN201ModBCST modBCST { get; set; }

        string pMVAST { get; set; }

        string pRedBCST { get; set; }

        string vBCST { get; set; }

        string pICMSST { get; set; }

        string vICMSST { get; set; }

        string pCredSN { get; set; }

        string vCredICMSSN { get; set; }
    }
}
