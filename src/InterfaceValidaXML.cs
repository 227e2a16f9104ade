using System;
namespace CyreVel
{
    /// <summary>
    /// Results of ValidaXML are read afterwards through getRetorno, getRetornoString and getErro,
    /// so calls must follow it.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F541E7B0-8450-4658-8135-438EB0382555")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceValidaXML
    {
        /// <summary>
        /// Valida arquivo XML para NF-e/CT-e/MDF-e
        /// </summary>
        /// <param name="arqXML">XML da NF-e/CT-e/MDF-e completo</param>
        /// <param name="cPastaSchema">Pasta onde encontram-me os arquivos xsd</param>
        void ValidaXML(string arqXML, string cPastaSchema);
        int getRetorno();
        string getRetornoString();
        int codigoTipoArquivo();
        string descricaoTipoArquivo();
        string nomeArquivoSchema();
        string getErro();
        string TagParaAssinar();
        /// <summary>
        /// Detects the document type only, filling codigoTipoArquivo, descricaoTipoArquivo,
        /// nomeArquivoSchema and TagParaAssinar without schema validation.
        /// </summary>
        void TipoArquivoXML(string arqXML);
    }
}
