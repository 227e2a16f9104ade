/*
 * Declares a COM-visible dual interface of four read-write strings, vBC, vDespAdu, vII and vIOF,
 * whose amounts are passed in as text the caller has already formatted.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("e4bed6fe-1189-40c1-af85-5fc1ee68c274"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoII {
        
        string vBC { get; set; }

        string vDespAdu { get; set; }

        string vII { get; set; }

        string vIOF { get; set; }
    }
}
