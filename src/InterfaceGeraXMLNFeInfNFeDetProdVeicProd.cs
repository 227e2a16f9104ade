/*
 * Dual COM interface for the veicProd detail group. It exposes twenty-five string members in a
 * fixed order that defines the COM layout. Every value, including codes, years and weights, is
 * plain text, so the caller controls its format. Adding or reordering members changes the dispatch
 * identifiers and vtable slots that existing COM clients rely on.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("6296B1B3-6DC8-4351-AC42-17BB68EADD38")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdVeicProd
    {
        string tpOp { get; set; }
        string chassi { get; set; }
        string cCor { get; set; }
        string xCor { get; set; }
        string pot { get; set; }
        string cilin { get; set; }
        string pesoL { get; set; }
        string pesoB { get; set; }
        string nSerie { get; set; }
        string tpComb { get; set; }
        string nMotor { get; set; }
        string CMT { get; set; }
        string dist { get; set; }
        string RENAVAM { get; set; }
        string anoMod { get; set; }
        string anoFab { get; set; }
        string tpPint { get; set; }
        string tpVeic { get; set; }
        string espVeic { get; set; }
        string VIN { get; set; }
        string condVeic { get; set; }
        string cMod { get; set; }
        string cCorDENATRAN { get; set; }
        string lota { get; set; }
        string tpRest { get; set; }
    }
}
