/*
 * Declares the COM-visible dual interface for an IPI block: five string members followed by one
 * object that holds either of two variants.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("fd1c055c-5fb6-40ef-97bf-44a599f282ab"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoIPI {
        
        string clEnq { get; set; }

        string CNPJProd { get; set; }

        string cSelo { get; set; }

        string qSelo { get; set; }

        string cEnq { get; set; }

        /// <summary>
        /// A TNFeInfNFeDetImpostoIPIIPITrib instance is written as IPITrib and a
        /// TNFeInfNFeDetImpostoIPIIPINT instance as IPINT; an object of any other type fails to
        /// serialize.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IPINT", typeof(TNFeInfNFeDetImpostoIPIIPINT))]
        [System.Xml.Serialization.XmlElementAttribute("IPITrib", typeof(TNFeInfNFeDetImpostoIPIIPITrib))]
        object Item { get; set; }
    }
}
