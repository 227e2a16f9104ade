/*
 * Builds a consStatServ request, sends it to the state's NfeStatusServico2 service and returns the
 * reply's XML text. The three-argument ConsultaStatusServico fills a TConsStatServ, turns it into
 * XML with GerarXML and passes it to EnviaConsultaStatusServico. That method loads the XML, sets
 * the message header and calls Prepara from ServicoSefaz, which picks the address and attaches the
 * certificate. Whatever the outcome, a string comes back: either the reply's XML or Falha's text
 * for the exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace CyreVel
{
    /// <summary>
    /// Asks a state's web service NfeStatusServico2 for its status and returns its answer, the
    /// retConsStatServ XML, or the failure's message, which MensagemRej.MensagemProblemaWebServices
    /// explains.
    /// </summary>
    [Guid("45f60784-b2cc-4f10-92f4-830008b24fe2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class StatusServico : ServicoSefaz, InterfaceStatusServico
    {
        /// <summary>
        /// Sends the request with isSVAN set to false.
        /// </summary>
        public string ConsultaStatusServico(string UF, string tmpAmb)
        {
            return ConsultaStatusServico(UF, tmpAmb, false);
        }

        /// <summary>
        /// Enum.Parse joins "Item" to the text, so tmpAmb "2" must match a TAmb member named Item2.
        /// It throws when no member matches. That happens before the try in
        /// EnviaConsultaStatusServico, so the exception reaches the caller instead of becoming a
        /// message.
        /// </summary>
        public string ConsultaStatusServico(string UF, string tmpAmb, Boolean isSVAN)
        {
            TConsStatServ consStat = new TConsStatServ
            {
                tpAmb = (TAmb)Enum.Parse(typeof(TAmb), "Item" + tmpAmb),
                cUF = (TCodUfIBGE)Enum.Parse(typeof(TCodUfIBGE), "Item" + EnderecosSefaz.CodigoUF(UF)),
                xServ = "STATUS",
                versao = "2.00",
            };
            return EnviaConsultaStatusServico(new GerarXML().consStatServ(consStat), UF, isSVAN);
        }

        /// <summary>
        /// Gives the three-argument overload a name of its own and passes the arguments on
        /// unchanged.
        /// </summary>
        public string ConsultaStatusServicoVb(string UF, string tmpAmb, Boolean isSVAN)
        {
            return ConsultaStatusServico(UF, tmpAmb, isSVAN);
        }

        /// <summary>
        /// Sends the request with isSVAN set to false.
        /// </summary>
        public string EnviaConsultaStatusServico(string xml, string UF)
        {
            return EnviaConsultaStatusServico(xml, UF, false);
        }

        /// <summary>
        /// Loading the XML, the network call and any SOAP fault all fall inside one try, so each
        /// failure comes back as text rather than as an exception. The caller has to tell reply XML
        /// from an error message.
        /// </summary>
        public string EnviaConsultaStatusServico(string xml, string UF, Boolean isSVAN)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                NfeStatusServico2 ws = new NfeStatusServico2();
                ws.nfeCabecMsgValue = new NfeStatusServico2.nfeCabecMsg { cUF = EnderecosSefaz.CodigoUF(UF), versaoDados = "2.00" };
                // Prepara reads the first tpAmb element of doc to choose the environment's
                // address. The doc must therefore be loaded first and must contain tpAmb.
                Prepara(ws, doc, UF, isSVAN, EnderecosSefaz.Status);
                return ws.nfeStatusServicoNF2(doc.DocumentElement).OuterXml;
            }
            catch (Exception e)
            {
                return Falha(e);
            }
        }
    }
}
