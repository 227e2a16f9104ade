namespace CyreVel
{
    /// <comentarios did="ItemsChoiceType">
    /// <summary>
    /// Tipos de pIPI|qUnid|vBC|vUnid
    /// </summary>
    ///</comentarios>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("dea6438c-535b-4b81-9a4e-d0b27761a069")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum ItemsChoiceType
    {
        /// <comentarios did="pIPI">
        ///<summary>
        /// Alíquota do IPI (em percentual)
        /// </summary>
        ///</comentarios>
        pIPI,

        /// <comentarios did="qUnid">
        ///<summary>
        /// Quantidade total na unidade padrão para tributação
        /// </summary>
        ///</comentarios>
        qUnid,

        /// <comentarios did="vBC">
        ///<summary>
        /// Valor da BC do IPI
        /// </summary>
        ///</comentarios>
        vBC,

        /// <comentarios did="vUnid">
        ///<summary>
        /// Valor por Unidade Tributável
        /// </summary>
        ///</comentarios>
        vUnid,
    }

}
