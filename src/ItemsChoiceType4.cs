namespace CyreVel
{
    /// <comentarios did="ItemsChoiceType4">
    /// <summary>
    /// Tipos de pCOFINS|qBCProd|vAliqProd|vBC
    /// </summary>
    ///</comentarios>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0cf699bf-2822-4d27-bdb3-ecd69099e9e0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum ItemsChoiceType4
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
