/*
 * Declares a COM-visible dual interface of four read-write string properties, so any amounts reach
 * it as text the caller has already formatted.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("54b1263d-ef7c-4c1f-be19-062b683e6ce2"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeCobrFat {
        
        string nFat { get; set; }
        
        string vOrig { get; set; }
        
        string vDesc { get; set; }
        
        string vLiq { get; set; }
    }
}
