namespace CyreVel
{
    /// <comentarios did="ItemsChoiceType2">
    /// <summary>
    /// Tipos de pPIS|qBCProd|vAliqProd|vBC
    /// </summary>
    ///</comentarios>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6de44ab6-5f0b-453c-83bc-cd8e01f15529")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum ItemsChoiceType2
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
