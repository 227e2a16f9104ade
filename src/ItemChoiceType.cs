using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Names the element that a CNPJ or CPF choice writes its Item under.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF,
    }
}
