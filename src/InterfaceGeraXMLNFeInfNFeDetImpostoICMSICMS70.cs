/*
 * Declares a COM-visible dual interface of thirteen read-write strings: the seven of the ICMS20
 * interface followed by the six ST values. Its member order matches ICMS90, except that ICMS90
 * lists vBC before pRedBC.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("0db2d36f-7259-411c-b177-b2195fa2b554"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS70 {
        
        string orig { get; set; }

        string CST { get; set; }

        string modBC { get; set; }

        string pRedBC { get; set; }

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
