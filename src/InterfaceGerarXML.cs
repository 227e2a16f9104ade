/*
 * Declares the COM-visible dual interface for building NF-e XML. Most methods take one typed
 * request object (note, receipt query, status query, cancellation, voiding, DPEC) and return a
 * string. One method wraps already built XML into a lot, and another combines a lot with its
 * processing response.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace CyreVel
{
    [System.Runtime.InteropServices.Guid("32a9cc81-99dd-4c02-a1a9-2cf1547492b9")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface InterfaceGerarXML
    {
        /// <summary>
        /// erroResp is a read-write property beside the methods, and the interface ties it to no
        /// single call.
        /// </summary>
        string erroResp { get; set; }
        //TNFe 
        string nfe(TNFe nfe);

        /// <summary>
        /// Unlike the other builders, lote takes XML that is already a string, plus the lot code
        /// and XML version.
        /// </summary>
        string lote(string xml, string codigoLote, string versaoXML);

        //Validade e Verificacao 
        string consReciNFe(TConsReciNFe consReci);
        string consStatServ(TConsStatServ consStat);

        string cancNFe(TCancNFe cancNFE);

        string inutNFe(TInutNFe inutNFE);

        string DPEC(TDPEC dpec);

        /// <summary>
        /// Takes the lot XML and its response XML as strings, plus a path to save to.
        /// </summary>
        string juntaRespConsProcLoteNFe(string xmlLote, string xmlRespConsProcLoteNFe, string caminhoSalvar);
    }

}
