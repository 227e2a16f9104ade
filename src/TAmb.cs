namespace CyreVel
{
    /// <comentarios did="TAmb">
    /// <summary>
    /// Código do Tipo de Ambiente
    /// </summary>
    ///</comentarios>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TAmb
    {
        /// <comentarios did="Item1">
        ///<summary>
        /// Produção
        /// </summary>
        ///</comentarios>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <comentarios did="Item2">
        ///<summary>
        /// Homologação
        /// </summary>
        ///</comentarios>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
}
