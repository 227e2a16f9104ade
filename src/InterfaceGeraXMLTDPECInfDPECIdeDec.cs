/*
 * Dual COM interface for the ideDec group, with five string members including CNPJ and IE.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("1A1AB6C1-3483-4280-B93B-FD86B6B6F837")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLTDPECInfDPECIdeDec
    {
        string cUF { get; set; }
        string tpAmb { get; set; }
        /// <summary>
        /// DataType token maps verProc to xs:token, a string type without leading, trailing or
        /// repeated whitespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        string verProc { get; set; }
        string CNPJ { get; set; }
        string IE { get; set; }
    }
}
