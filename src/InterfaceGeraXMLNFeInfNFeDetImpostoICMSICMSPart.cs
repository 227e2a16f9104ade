/*
 * Declares a COM-visible dual interface of fifteen members, in which orig, CST, modBC, modBCST and
 * UFST are enum-typed and the rest are strings.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("6bad8ce4-426b-4f4a-b312-4a64d1276d6f"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSPart {
        
        /// <summary>
        /// The enum-typed members limit values to the members of their enum, unlike the free-text
        /// orig and CST of the ICMS00 to ICMS90 interfaces; XmlSerializer writes each enum value by
        /// its mapped name and fails on a value that is not a member.
        /// </summary>
        Torig orig { get; set; }

        TNFeInfNFeDetImpostoICMSICMSPartCST CST { get; set; }

        TNFeInfNFeDetImpostoICMSICMSPartModBC modBC { get; set; }

        string vBC { get; set; }

        string pRedBC { get; set; }

        string pICMS { get; set; }

        string vICMS { get; set; }

        TNFeInfNFeDetImpostoICMSICMSPartModBCST modBCST { get; set; }

        string pMVAST { get; set; }

        string pRedBCST { get; set; }

        string vBCST { get; set; }

        string pICMSST { get; set; }

        string vICMSST { get; set; }

        string pBCOp { get; set; }

        TUf UFST { get; set; }
    }
}
