/*
 * Declares a COM-visible dual interface of eight members: the enum-typed orig, CSOSN and modBCST,
 * then five ST strings. Its CSOSN and modBCST enums are SN202 types of their own and are not
 * shared with SN201.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("dfcc13d9-4ef0-421a-9c15-534ddb1c8ec2"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN202 {
        
        Torig orig { get; set; }

        TNFeInfNFeDetImpostoICMSICMSSN202CSOSN CSOSN { get; set; }

        TNFeInfNFeDetImpostoICMSICMSSN202ModBCST modBCST { get; set; }

        string pMVAST { get; set; }

        string pRedBCST { get; set; }

        string vBCST { get; set; }

        string pICMSST { get; set; }

        string vICMSST { get; set; }
    }
}
