/*
 * Declares a COM-visible dual interface of eight read-write strings, orig and CST followed by the
 * six ST values, with no modBC, vBC, pICMS or vICMS members.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("57ffb194-fe81-413b-b8d9-0c8ab78fa1aa"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS30 {
        
        string orig { get; set; }

        string CST { get; set; }

        string modBCST { get; set; }

        string pMVAST { get; set; }

        string pRedBCST { get; set; }

        string vBCST { get; set; }

        string pICMSST { get; set; }

        string vICMSST { get; set; }
    }
}
