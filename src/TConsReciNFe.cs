/*
 * Serializes as the consReciNFe root, with tpAmb and nRec as children and versao as a root
 * attribute.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Consulta do recibo de um lote: the root element consReciNFe.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("78d85ee9-e99c-411f-b8c5-a4c3aa02773f")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("consReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TConsReciNFe
    {
        public TAmb tpAmb { get; set; }

        /// <summary>
        /// nRec is a plain string, so the serializer writes its text as given and checks neither
        /// its length nor its digits.
        /// </summary>
        public string nRec { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }
}
