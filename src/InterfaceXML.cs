/*
 * Declares the COM-visible dual interface for digitally signing XML strings. The certificate can
 * be chosen by serial number, by a file path and password, or passed as an X509Certificate2. The
 * result of certificate validation can be read as a number and as text.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace CyreVel
{
    [Guid("E3CF8A18-E4A0-4bc3-894E-E9C8648DC1F0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface InterfaceXML
    {
        string AssinaturaDigital(string xmlNfe);

        string AssinaturaDigitalXML(string xml);

        void SetNroSerieCertificado(string NroSerie);

        int nValidaCertificado { get; }

        string cValidaCertificado { get; }

        string setCertificado(X509Certificate2 certificate2);

        void setEnderecoCertificado(string caminho, string senha);
    }

}
