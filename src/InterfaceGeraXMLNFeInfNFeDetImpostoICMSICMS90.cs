/*
 * Declares a COM-visible dual interface of thirteen read-write strings with the same names as the
 * ICMS70 interface.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("faa48b74-8d58-417c-9892-d3579cde47cb"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS90 {
        
        string orig { get; set; }

        string CST { get; set; }

        string modBC { get; set; }

        /// <summary>
        /// Here vBC comes before pRedBC, the reverse of ICMS70; because order fixes vtable slots,
        /// code written against one layout cannot assume the other.
        /// </summary>
        string vBC { get; set; }

        string pRedBC { get; set; }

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
