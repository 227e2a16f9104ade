using System.Xml.Serialization;
namespace CyreVel
{
    /// <comentarios did="ItemsChoiceType3">
    /// <summary>
    /// Tipos de pCOFINS|qBCProd|vAliqProd|vBC
    /// </summary>
    ///</comentarios>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("bab8b55c-ebbb-4afd-a23c-91fbb555d94d")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum ItemsChoiceType3
    {
        /// <comentarios did="pCOFINS">
        ///<summary>
        /// Alíquota do COFINS (em percentual)
        /// </summary>
        ///</comentarios>
        pCOFINS,

        /// <comentarios did="qBCProd">
        ///<summary>
        /// Quantidade Vendida
        /// </summary>
        ///</comentarios>
        qBCProd,

        /// <comentarios did="vAliqProd">
        ///<summary>
        /// Alíquota do COFINS (em reais)
        /// </summary>
        ///</comentarios>
        vAliqProd,

        /// <comentarios did="vBC">
        ///<summary>
        /// Valor da BC do COFINS
        /// </summary>
        ///</comentarios>
        vBC,
    }
}
