/*
 * Holds the product data of an NF-e item for XmlSerializer. It has twenty string fields, a
 * repeatable DI list, and a mixed list of specific product groups, all written in declaration
 * order. Both lists grow only by appending, either through methods or through write-only setters.
 * Each element in the mixed list is named after its entry's runtime type.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProd for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("32e3e52d-1723-4638-94f7-9b36f6a15813")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProd : InterfaceGeraXMLNFeInfNFeDetProd
    {
        /// <summary>
        /// Null string fields are omitted, and each set value is written verbatim.
        /// </summary>
        public string cProd { get; set; }

        public string cEAN { get; set; }

        public string xProd { get; set; }

        public string NCM { get; set; }

        public string EXTIPI { get; set; }

        public string genero { get; set; }

        public string CFOP { get; set; }

        public string uCom { get; set; }

        public string qCom { get; set; }

        public string vUnCom { get; set; }

        public string vProd { get; set; }

        public string cEANTrib { get; set; }

        public string uTrib { get; set; }

        public string qTrib { get; set; }

        public string vUnTrib { get; set; }

        public string vFrete { get; set; }

        public string vSeg { get; set; }

        public string vDesc { get; set; }

        public string vOutro { get; set; }

        public string indTot { get; set; }

        /// <summary>
        /// Because XmlElement is placed on an array, each entry becomes its own DI element with no
        /// wrapper. A null array writes no DI elements.
        /// </summary>
        [XmlElement("DI")]
        public TNFeInfNFeDetProdDI[] DI { get; set; }

        /// <summary>
        /// The parameter shares the property's name, so this.DI is what reaches the property.
        /// Without it, the assignment would only change the parameter.
        /// </summary>
        public void addDI(TNFeInfNFeDetProdDI DI)
        {
            this.DI = SchemaArray.Add(this.DI, DI);
        }

        /// <summary>
        /// Every assignment appends another DI entry. Assigning the same object twice adds it
        /// twice.
        /// </summary>
        [XmlIgnore]
        public TNFeInfNFeDetProdDI addDIVB { set { addDI(value); } }

        /// <summary>
        /// Entries are written in the order they were appended. Each one is named veicProd, med,
        /// arma or comb from its runtime type. An object of any other type cannot be serialized.
        /// </summary>
        [XmlElement("veicProd", typeof(TNFeInfNFeDetProdVeicProd))]
        [XmlElement("med", typeof(TNFeInfNFeDetProdMed))]
        [XmlElement("arma", typeof(TNFeInfNFeDetProdArma))]
        [XmlElement("comb", typeof(TNFeInfNFeDetProdComb))]
        public object[] Items { get; set; }

        /// <summary>
        /// Appends through SchemaArray.Add and stores the result. Unlike the PIS AddItem, earlier
        /// entries are kept.
        /// </summary>
        public void AddItem(object ob)
        {
            Items = SchemaArray.Add(Items, ob);
        }

        /// <summary>
        /// These four setters have no getter and are marked XmlIgnore, so they are not serialized.
        /// Each one forwards to AddItem, so every assignment adds a new entry.
        /// </summary>
        [XmlIgnore]
        public TNFeInfNFeDetProdMed addItemProMedVB { set { AddItem(value); } }

        [XmlIgnore]
        public TNFeInfNFeDetProdArma addItemProArmaVB { set { AddItem(value); } }

        [XmlIgnore]
        public TNFeInfNFeDetProdComb addItemProCombVB { set { AddItem(value); } }

        [XmlIgnore]
        public TNFeInfNFeDetProdVeicProd addItemProVeicProdVB { set { AddItem(value); } }
    }
}
