/*
 * Declares a COM-visible dual interface of three read-write string properties, reached by COM
 * clients through the interface Guid.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("73f35ef2-6511-49f0-b71a-d0252bc9d3d6"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeCompra {
        
        string xNEmp { get; set; }
        
        string xPed { get; set; }
        
        string xCont { get; set; }
    }
}
