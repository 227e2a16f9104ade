/*
 * Declares a COM-visible dual interface of fifteen members that combines ICMS90-ordered base, rate
 * and ST values with pCredSN and vCredICMSSN, where orig, CSOSN, modBC and modBCST are enums.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("84678c16-3f62-415d-a11f-66372100af1d"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN900 {
        
        Torig orig { get; set; }

        TNFeInfNFeDetImpostoICMSICMSSN900CSOSN CSOSN { get; set; }

        /// <summary>
        /// modBC and modBCST use separate enum types, so a value of one cannot be assigned to the
        /// other without a cast; the remaining members are strings written verbatim.
        /// </summary>
        TNFeInfNFeDetImpostoICMSICMSSN900ModBC modBC { get; set; }

        string vBC { get; set; }

        string pRedBC { get; set; }

        string pICMS { get; set; }

        string vICMS { get; set; }

        TNFeInfNFeDetImpostoICMSICMSSN900ModBCST modBCST { get; set; }

        string pMVAST { get; set; }

        string pRedBCST { get; set; }

        string vBCST { get; set; }

        string pICMSST { get; set; }

        string vICMSST { get; set; }

        string pCredSN { get; set; }

        string vCredICMSSN { get; set; }
    }
}
