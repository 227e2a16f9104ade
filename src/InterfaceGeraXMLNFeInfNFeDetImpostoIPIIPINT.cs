/*
 * Declares a COM-visible dual interface with a single read-write string member, CST, written as
 * supplied.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("2326bad1-4b7f-4f05-8ec5-f4cc49aa3536"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoIPIIPINT {
        
        string CST { get; set; }
    }
}
