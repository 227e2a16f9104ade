/*
 * Declares the COM-visible dual interface that turns results into message text, from response XML,
 * a numeric cStat code or a web-service problem string. getCStat returns an int status code.
 */
using System;
using System.Runtime.InteropServices;

namespace CyreVel
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("6c6ab537-16b2-4f36-be8d-b2c62bd75060")]
    [ComVisible(true)]
    public interface InterfaceMsgRej
    {
        string MensagemRejeicaoSt(string xml);

        string MensagemRejeicao(int cStat);

        string MensagemProblemaWebServices(string msg);

        int getCStat();
    }
}
