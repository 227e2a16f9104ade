/*
 * Declares the COM-visible dual interface for querying NF-e service status by state and
 * environment, or by sending XML that is already prepared. The certificate and server members
 * match those of the voiding interface.
 */
using System;

namespace CyreVel
{
    [System.Runtime.InteropServices.Guid("e54d44f3-db3e-4328-8bcb-283892bc51bd")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceStatusServico
    {
        string ConsultaStatusServico(string UF, string tmpAmb);
        string ConsultaStatusServico(string UF, string tmpAmb, Boolean isSVAN);
        /// <summary>
        /// Same parameters as the isSVAN overload under a distinct name, since COM type library
        /// export renames overloaded methods.
        /// </summary>
        string ConsultaStatusServicoVb(string UF, string tmpAmb, Boolean isSVAN);
        string EnviaConsultaStatusServico(string xml, string UF);
        string EnviaConsultaStatusServico(string xml, string UF, Boolean isSVAN);
        void SetNroSerieCertificado(string NroSerie);
        string getServidor();
        void setServidor(string endereco);
        void setEnderecoCertificado(string caminho, string senha);
    }
}
