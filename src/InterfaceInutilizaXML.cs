/*
 * Declares the COM-visible dual interface for voiding NF-e number ranges. A caller can supply the
 * certificate by serial number or by file path and password, and can read or set the server
 * address. It can then either build and send a request from separate fields or send XML that is
 * already prepared.
 */
using System;
using System.Runtime.InteropServices;

namespace CyreVel
{
    [System.Runtime.InteropServices.Guid("78578292-9e25-4724-8f9d-98bcd18ddc2f")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface InterfaceInutilizaXML
    {
        string InutilizaNfe(string tpAmb, string cUF, string ano, string CNPJ, string mod, string serie, string nNFIni, string nNFFin, string xJust, string pastaXSD);
        string InutilizaNfe(string tpAmb, string cUF, string ano, string CNPJ, string mod, string serie, string nNFIni, string nNFFin, string xJust, string pastaXSD, Boolean isSVAN);
        /// <summary>
        /// InutilizaNfeVb has the same parameters as the isSVAN overload under a name of its own,
        /// which COM clients can call directly because type library export renames overloads.
        /// </summary>
        string InutilizaNfeVb(string tpAmb, string cUF, string ano, string CNPJ, string mod, string serie, string nNFIni, string nNFFin, string xJust, string pastaXSD, Boolean isSVAN);
        string EnviaInutilizacao(string xml, string pastaXSD, string UF);
        string EnviaInutilizacao(string xml, string pastaXSD, string UF, Boolean isSVAN);
        void SetNroSerieCertificado(string NroSerie);

        string getServidor();
        void setServidor(string endereco);
        /// <summary>
        /// Supplies the certificate as a file path with its password instead of a serial number.
        /// </summary>
        void setEnderecoCertificado(string caminho, string senha);
    }
}
