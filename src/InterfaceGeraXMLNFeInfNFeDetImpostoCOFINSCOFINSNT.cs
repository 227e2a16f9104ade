/*
 * Declares a COM-visible dual interface whose only member is the read-write string CST.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("412cf0a8-fb1c-4336-807a-f271c414520d"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSNT {
        
        string CST { get; set; }
    }
}
