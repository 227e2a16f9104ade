/*
 * Declares a COM-visible dual interface of twelve read-write strings: the six found in the ICMS00
 * interface plus six ST values from modBCST to vICMSST. All are strings, so rates and amounts must
 * arrive already formatted.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("4ad2fc31-8845-44d1-af9b-25877b52b0fa"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS10 {
        
        string orig { get; set; }

        string CST { get; set; }

        string modBC { get; set; }

        string vBC { get; set; }

        string pICMS { get; set; }

        string vICMS { get; set; }

        string modBCST { get; set; }

        string pMVAST { get; set; }

        string pRedBCST { get; set; }

        string vBCST { get; set; }

        string pICMSST { get; set; }

        string vICMSST { get; set; }
    }
}
