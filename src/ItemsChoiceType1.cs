namespace CyreVel
{
    /// <comentarios did="ItemsChoiceType1">
    /// <summary>
    /// Tipos de pPIS|qBCProd|vAliqProd|vBC
    /// </summary>
    ///</comentarios>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("293ca081-866b-40c6-860a-8fc457d7d5f8")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum ItemsChoiceType1
    {
        /// <comentarios did="pPIS">
        ///<summary>
        /// Alíquota do PIS (em percentual)
        /// </summary>
        ///</comentarios>
        pPIS,

        /// <comentarios did="qBCProd">
        ///<summary>
        /// Quantidade Vendida
        /// </summary>
        ///</comentarios>
        qBCProd,

        /// <comentarios did="vAliqProd">
        ///<summary>
        /// Alíquota do PIS (em reais)
        /// </summary>
        ///</comentarios>
        vAliqProd,

        /// <comentarios did="vBC">
        ///<summary>
        /// Valor da BC do PIS
        /// </summary>
        ///</comentarios>
        vBC,
    }
}
