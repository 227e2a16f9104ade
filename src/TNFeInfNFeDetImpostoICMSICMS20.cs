/*
 * Holds the ICMS20 group of an NF-e item as seven string properties. XmlSerializer writes them as
 * child elements in the nfe namespace, in declaration order. There is no logic here, so each value
 * is written exactly as the text it holds.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS20 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("bf620224-0a57-4e7b-9624-54276daee19e")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS20 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS20
    {
        /// <summary>
        /// A null property is left out of the XML, while an empty string still writes an empty
        /// element.
        /// </summary>
        public string orig { get; set; }

        public string CST { get; set; }

        public string modBC { get; set; }

        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }
    }
}
