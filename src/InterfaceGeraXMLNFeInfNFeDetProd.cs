/*
 * Dual COM interface for a product line. It holds twenty string fields, a DI array and an Items
 * array of optional detail groups. Each list has an add method for early-bound callers and a
 * write-only VB-suffixed property for COM callers. The fixed GUID and the member order are the COM
 * contract, so inserting or reordering members breaks clients already built against it.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("D20627A9-22DB-4E99-AF66-9630DF926DD5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProd
    {
        /// <summary>
        /// All values are strings, so quantities and prices are written exactly as the caller
        /// formats them.
        /// </summary>
        string cProd { get; set; }
        string cEAN { get; set; }
        string xProd { get; set; }
        string NCM { get; set; }
        string EXTIPI { get; set; }
        string genero { get; set; }
        string CFOP { get; set; }
        string uCom { get; set; }
        string qCom { get; set; }
        string vUnCom { get; set; }
        string vProd { get; set; }
        string cEANTrib { get; set; }
        string uTrib { get; set; }
        string qTrib { get; set; }
        string vUnTrib { get; set; }
        string vFrete { get; set; }
        string vSeg { get; set; }
        string vDesc { get; set; }
        string vOutro { get; set; }
        string indTot { get; set; }
        /// <summary>
        /// Each DI entry becomes its own repeated element with no wrapping element around the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DI")]
        TNFeInfNFeDetProdDI[] DI { get; set; }
        void addDI(TNFeInfNFeDetProdDI di);
        TNFeInfNFeDetProdDI addDIVB { set; }
        /// <summary>
        /// Each entry's element name comes from its runtime type. A TNFeInfNFeDetProdMed instance
        /// is written as med and a TNFeInfNFeDetProdComb as comb, so one array can mix groups.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("arma", typeof(TNFeInfNFeDetProdArma))]
        [System.Xml.Serialization.XmlElementAttribute("comb", typeof(TNFeInfNFeDetProdComb))]
        [System.Xml.Serialization.XmlElementAttribute("med", typeof(TNFeInfNFeDetProdMed))]
        [System.Xml.Serialization.XmlElementAttribute("veicProd", typeof(TNFeInfNFeDetProdVeicProd))]
        object[] Items { get; set; }
        void AddItem(object ob);
        /// <summary>
        /// These four are write-only and each accepts only its own group type, so COM callers need
        /// no object-typed argument.
        /// </summary>
        TNFeInfNFeDetProdMed addItemProMedVB { set; }
        TNFeInfNFeDetProdArma addItemProArmaVB { set; }
        TNFeInfNFeDetProdComb addItemProCombVB { set; }
        TNFeInfNFeDetProdVeicProd addItemProVeicProdVB { set; }
    }
}
