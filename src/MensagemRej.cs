/*
 * Turns status codes from electronic invoice web service responses, and raw error texts from those
 * calls, into readable Portuguese messages for a COM client. MensagemRejeicao maps an integer code
 * through one switch to a fixed text and stores that code in cStat, which getCStat returns later.
 * MensagemRejeicaoSt parses a response XML, takes the text of the last cStat element and passes it
 * to MensagemRejeicao, so it shares that stored code. MensagemProblemaWebServices works on its
 * own, scanning an exception message for known substrings in a fixed order. The stored code is the
 * only state, and each call to MensagemRejeicao overwrites it.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System;

namespace CyreVel
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients get no generated class interface and reach these
    /// members only through InterfaceMsgRej. The fixed Guid keeps the registered class identifier
    /// the same across builds.
    /// </summary>
    [Guid("78564638-73CD-4E94-AFB5-37338FA55FCD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class MensagemRej : InterfaceMsgRej
    {
        /// <summary>
        /// COM activation creates objects through a public parameterless constructor, so this one
        /// has to stay. It sets nothing, which leaves cStat at 0 until the first MensagemRejeicao
        /// call.
        /// </summary>
        public MensagemRej()
        {
        }

        /// <summary>
        /// Código da Mensagem, segundo tabela de rejeições da 
        /// versão 2.0
        /// </summary>
        public int cStat { get; private set; }

        #region InterfaceMsgRej Members

        /// <summary>
        /// Retorna Mensagem, de acordo com o código de rejeição 
        /// passado no XML
        /// </summary>
        /// <param name="cStat">código do Status</param>
        /// <returns></returns>
        public string MensagemRejeicao(int cStat)
        {
            // Every path through the switch appends exactly one text, so the builder ends up
            // holding a single message. The listed messages end in a newline and the default text
            // does not.
            var sb = new StringBuilder();
            // The code is stored before the lookup whether or not it is known. After
            // MensagemRejeicao(113), getCStat returns 113 even though the returned text is only
            // the default.
            this.cStat = cStat;

            // The order of cases inside the switch does not affect matching: the Uso Denegado
            // codes 301 and 302 sit after 999 and are still found. Codes with no case, such as
            // 113, 300, 408, 566 or any negative value, fall to the default.
            switch (cStat)
            {

                #region Aceitos

                // Codes 100 to 112 and 129, 135 and 136 are grouped under Aceitos, and their texts
                // carry no Rejeição prefix. Codes 113 to 128 and 130 to 134 have no case and
                // return the default text.
                case 100:
                    sb.Append("Autorizado o uso da NF-e.\n");
                    break;
                // 101 and 102 confirm a cancellation and a number voiding. The rejection texts for
                // 218 and 206 cover an invoice that is already cancelled or already voided.
                case 101:
                    sb.Append("Cancelamento de NF-e homologado.\n");
                    break;
                case 102:
                    sb.Append("Inutilização de número homologado.\n");
                    break;
                // 103, 104 and 105 word three stages of a batch: received, processed and still in
                // processing. 106 says the batch was not found.
                case 103:
                    sb.Append("Lote recebido com sucesso.\n");
                    break;
                case 104:
                    sb.Append("Lote processado.\n");
                    break;
                case 105:
                    sb.Append("Lote em processamento.\n");
                    break;
                case 106:
                    sb.Append("Lote não localizado.\n");
                    break;
                // 107, 108 and 109 are the service status answers, and only 107 says the service
                // is operating. 108 and 109 differ only in whether a short-term return is
                // expected.
                case 107:
                    sb.Append("Serviço em Operação.\n");
                    break;
                case 108:
                    sb.Append("Serviço Paralisado Momentaneamente (curto prazo).\n");
                    break;
                case 109:
                    sb.Append("Serviço Paralisado sem Previsão.\n");
                    break;
                // 110 carries only the general denied text. The specific reasons for a denial come
                // as 301 and 302 in the Uso Denegado group further down.
                case 110:
                    sb.Append("Uso Denegado.\n");
                    break;
                // 111 and 112 separate a registry query with one match from one with several
                // matches.
                case 111:
                    sb.Append("Consulta cadastro com uma ocorrência.\n");
                    break;
                case 112:
                    sb.Append("Consulta cadastro com mais de uma ocorrência.\n");
                    break;
                // 129, 135 and 136 are the event results. 135 and 136 differ only in whether the
                // event was linked to the invoice.
                case 129:
                    sb.Append("Lote de Evento Processado.\n");
                    break;
                case 135:
                    sb.Append("Evento registrado e vinculado a NF-e.\n");
                    break;
                case 136:
                    sb.Append("Evento registrado, mas não vinculado a NF-e.\n");
                    break;

                #endregion

                #region Rejeições

                // Every rejection text begins with the prefix Rejeição:, so a prefix check on the
                // result separates rejections from the accepted texts. This block runs from 201 to
                // 299 with every code in between present.
                case 201:
                    sb.Append(
                        "Rejeição: O numero máximo de numeração de NF-e a inutilizar ultrapassou o limite.\n");
                    break;
                case 202:
                    sb.Append(
                        "Rejeição: Falha no reconhecimento da autoria ou integridade do arquivo digital.\n");
                    break;
                case 203:
                    sb.Append(
                        "Rejeição: Emissor não habilitado para emissão da NF-e.\n");
                    break;
                case 204:
                    sb.Append("Rejeição: Duplicidade de NF-e.\n");
                    break;
                case 205:
                    sb.Append(
                        "Rejeição: NF-e está denegada na base de dados da SEFAZ.\n");
                    break;
                case 206:
                    sb.Append("Rejeição: NF-e já está inutilizada na Base de dados da SEFAZ.\n");
                    break;
                // 207 to 211 check the format of identifiers: the CNPJ of the emitter and of the
                // recipient, then the IE of the emitter, the recipient and the substitute.
                case 207:
                    sb.Append("Rejeição: CNPJ do emitente inválido.\n");
                    break;
                case 208:
                    sb.Append("Rejeição: CNPJ do destinatário inválido.\n");
                    break;
                case 209:
                    sb.Append("Rejeição: IE do emitente inválida.\n");
                    break;
                case 210:
                    sb.Append("Rejeição: IE do destinatário inválida.\n");
                    break;
                case 211:
                    sb.Append("Rejeição: IE do substituto inválida.\n");
                    break;
                case 212:
                    sb.Append(
                        "Rejeição: Data de emissão NF-e posterior a data de recebimento.\n");
                    break;
                case 213:
                    sb.Append(
                        "Rejeição: CNPJ-Base do Emitente difere do CNPJ-Base do Certificado Digital.\n");
                    break;
                // The 500 Kbytes limit exists only in this text; the method does not measure any
                // message size.
                case 214:
                    sb.Append("Rejeição: Tamanho da mensagem excedeu o limite estabelecido de 500 Kbytes.\n");
                    break;
                case 215:
                    sb.Append("Rejeição: Falha no schema XML.\n");
                    break;
                case 216:
                    sb.Append("Rejeição: Chave de Acesso difere da cadastrada.\n");
                    break;
                case 217:
                    sb.Append(
                        "Rejeição: NF-e não consta na base de dados da SEFAZ.\n");
                    break;
                case 218:
                    sb.Append(
                        "Rejeição: NF-e  já esta cancelada na base de dados da SEFAZ.\n");
                    break;
                case 219:
                    sb.Append("Rejeição: Circulação da NF-e verificada.\n");
                    break;
                // 220 and 501 describe the same kind of time limit with different lengths. As each
                // text states, 7 days is 7 × 24 = 168 hours and 30 days is 30 × 24 = 720 hours.
                case 220:
                    sb.Append(
                        "Rejeição: NF-e autorizada há mais de 7 dias (168 horas).\n");
                    break;
                case 221:
                    sb.Append(
                        "Rejeição: Confirmado o recebimento da NF-e pelo destinatário.\n");
                    break;
                case 222:
                    sb.Append(
                        "Rejeição: Protocolo de Autorização de Uso difere do cadastrado.\n");
                    break;
                case 223:
                    sb.Append(
                        "Rejeição: CNPJ do transmissor do lote difere do CNPJ do transmissor da consulta.\n");
                    break;
                case 224:
                    sb.Append("Rejeição: A faixa inicial é maior que a faixa final.\n");
                    break;
                // 215, 225 and 242 all report a schema failure, for the message, the batch and the
                // header respectively.
                case 225:
                    sb.Append("Rejeição: Falha no Schema XML do lote de NFe \n");
                    break;
                case 226:
                    sb.Append(
                        "Rejeição: Código da UF do Emitente diverge da UF autorizadora.\n");
                    break;
                // 227 and 546 return the same wording. The text alone does not show which of the
                // two codes was received, but getCStat does.
                case 227:
                    sb.Append(
                        "Rejeição: Erro na Chave de Acesso - Campo Id – falta a literal NFe.\n");
                    break;
                case 228:
                    sb.Append("Rejeição: Data de Emissão muito atrasada.\n");
                    break;
                // 229 to 231 and 232 to 234 mirror each other for emitter and recipient with an
                // offset of 3. For example, 230 and 233 both say the IE is not registered.
                case 229:
                    sb.Append("Rejeição: IE do emitente não informada.\n");
                    break;
                case 230:
                    sb.Append("Rejeição: IE do emitente não cadastrada.\n");
                    break;
                case 231:
                    sb.Append("Rejeição: IE do emitente não vinculada ao CNPJ.\n");
                    break;
                case 232:
                    sb.Append(
                        "Rejeição: IE do destinatário não informada.\n");
                    break;
                case 233:
                    sb.Append(
                        "Rejeição: IE do destinatário não cadastrada.\n");
                    break;
                case 234:
                    sb.Append(
                        "Rejeição: IE do destinatário não vinculada ao CNPJ.\n");
                    break;
                case 235:
                    sb.Append("Rejeição: Inscrição SUFRAMA inválida.\n");
                    break;
                case 236:
                    sb.Append(
                        "Rejeição: Chave de Acesso com dígito verificador inválido.\n");
                    break;
                case 237:
                    sb.Append("Rejeição: CPF do destinatário inválido.\n");
                    break;
                // 238 and 239 both concern the header version: 238 covers a version above the
                // current one and 239 an unsupported version.
                case 238:
                    sb.Append("Rejeição: Cabeçalho - Versão do arquivo XML superior a Versão vigente.\n");
                    break;
                case 239:
                    sb.Append("Rejeição: Cabeçalho - Versão do arquivo XML não suportada.\n");
                    break;
                case 240:
                    sb.Append(
                        "Rejeição: Cancelamento/Inutilização - Irregularidade Fiscal do Emitente.\n");
                    break;
                case 241:
                    sb.Append("Rejeição: Um número da faixa já foi utilizado.\n");
                    break;
                case 242:
                    sb.Append("Rejeição: Cabeçalho - Falha no Schema XML.\n");
                    break;
                case 243:
                    sb.Append("Rejeição: XML Mal Formado.\n");
                    break;
                case 244:
                    sb.Append(
                        "Rejeição: CNPJ do Certificado Digital difere do CNPJ da Matriz e do CNPJ do Emitente.\n");
                    break;
                case 245:
                    sb.Append("Rejeição: CNPJ Emitente não cadastrado.\n");
                    break;
                case 246:
                    sb.Append("Rejeição: CNPJ Destinatário não cadastrado.\n");
                    break;
                case 247:
                    sb.Append(
                        "Rejeição: Sigla da UF do Emitente diverge da UF autorizadora.\n");
                    break;
                case 248:
                    sb.Append(
                        "Rejeição: UF do Recibo diverge da UF autorizadora.\n");
                    break;
                case 249:
                    sb.Append(
                        "Rejeição: UF da Chave de Acesso diverge da UF autorizadora.\n");
                    break;
                case 250:
                    sb.Append("Rejeição: UF diverge da UF autorizadora.\n");
                    break;
                case 251:
                    sb.Append(
                        "Rejeição: UF/Município destinatário não pertence a SUFRAMA.\n");
                    break;
                case 252:
                    sb.Append(
                        "Rejeição: Ambiente informado diverge do Ambiente de recebimento.\n");
                    break;
                case 253:
                    sb.Append(
                        "Rejeição: Digito Verificador da chave de acesso composta inválida.\n");
                    break;
                // 254, 255 and 267 to 269 all concern the reference held by a complementary
                // invoice: no reference, more than one, a missing target, a target that is itself
                // complementary, and a different emitter CNPJ.
                case 254:
                    sb.Append(
                        "Rejeição: NF-e complementar não possui NF referenciada.\n");
                    break;
                case 255:
                    sb.Append(
                        "Rejeição: NF-e complementar possui mais de uma NF referenciada.\n");
                    break;
                case 256:
                    sb.Append(
                        "Rejeição: Uma NF-e da faixa já está inutilizada na Base de dados da SEFAZ.\n");
                    break;
                case 257:
                    sb.Append(
                        "Rejeição: Solicitante não habilitado para emissão da NF-e.\n");
                    break;
                // 258 to 264 cover the registry query inputs: the CNPJ in 258 and 259, the IE in
                // 260 and 261, and the CPF in 262 to 264.
                case 258:
                    sb.Append("Rejeição: CNPJ da consulta inválido.\n");
                    break;
                case 259:
                    sb.Append(
                        "Rejeição: CNPJ da consulta não cadastrado como contribuinte na UF.\n");
                    break;
                case 260:
                    sb.Append("Rejeição: IE da consulta inválida.\n");
                    break;
                case 261:
                    sb.Append(
                        "Rejeição: IE da consulta não cadastrada como contribuinte na UF.\n");
                    break;
                case 262:
                    sb.Append("Rejeição: UF não fornece consulta por CPF.\n");
                    break;
                case 263:
                    sb.Append("Rejeição: CPF da consulta inválido.\n");
                    break;
                case 264:
                    sb.Append(
                        "Rejeição: CPF da consulta não cadastrado como contribuinte na UF.\n");
                    break;
                case 265:
                    sb.Append(
                        "Rejeição: Sigla da UF da consulta difere da UF do Web Service.\n");
                    break;
                case 266:
                    sb.Append(
                        "Rejeição: Série utilizada não permitida no Web Service.\n");
                    break;
                case 267:
                    sb.Append(
                        "Rejeição: NF Complementar referencia uma NF-e inexistente.\n");
                    break;
                case 268:
                    sb.Append(
                        "Rejeição: NF Complementar referencia uma outra NF-e Complementar.\n");
                    break;
                case 269:
                    sb.Append(
                        "Rejeição: CNPJ Emitente da NF Complementar difere do CNPJ da NF Referenciada.\n");
                    break;
                // 270 to 279 pair a digit error with a state mismatch for each municipality field.
                // The even code is the digit error and the odd code the mismatch, so 276 and 277
                // both refer to the pickup location.
                case 270:
                    sb.Append(
                        "Rejeição: Código Município do Fato Gerador: dígito inválido.\n");
                    break;
                case 271:
                    sb.Append(
                        "Rejeição: Código Município do Fato Gerador: difere da UF do emitente.\n");
                    break;
                case 272:
                    sb.Append(
                        "Rejeição: Código Município do Emitente: dígito inválido.\n");
                    break;
                case 273:
                    sb.Append(
                        "Rejeição: Código Município do Emitente: difere da UF do emitente.\n");
                    break;
                case 274:
                    sb.Append(
                        "Rejeição: Código Município do Destinatário: dígito inválido.\n");
                    break;
                case 275:
                    sb.Append(
                        "Rejeição: Código Município do Destinatário: difere da UF do Destinatário.\n");
                    break;
                case 276:
                    sb.Append(
                        "Rejeição: Código Município do Local de Retirada: dígito inválido.\n");
                    break;
                case 277:
                    sb.Append(
                        "Rejeição: Código Município do Local de Retirada: difere da UF do Local de Retirada.\n");
                    break;
                case 278:
                    sb.Append(
                        "Rejeição: Código Município do Local de Entrega: dígito inválido.\n");
                    break;
                case 279:
                    sb.Append(
                        "Rejeição: Código Município do Local de Entrega: difere da UF do Local de Entrega.\n");
                    break;
                // 280 to 286 concern the transmitting certificate and 290 to 296 the signing
                // certificate. Matching reasons sit 10 apart, so 284 and 294 both say revoked.
                case 280:
                    sb.Append("Rejeição: Certificado Transmissor inválido.\n");
                    break;
                case 281:
                    sb.Append("Rejeição: Certificado Transmissor Data Validade.\n");
                    break;
                case 282:
                    sb.Append("Rejeição: Certificado Transmissor sem CNPJ.\n");
                    break;
                case 283:
                    sb.Append(
                        "Rejeição: Certificado Transmissor - erro Cadeia de Certificação.\n");
                    break;
                case 284:
                    sb.Append("Rejeição: Certificado Transmissor revogado.\n");
                    break;
                case 285:
                    sb.Append(
                        "Rejeição: Certificado Transmissor difere ICP-Brasil.\n");
                    break;
                case 286:
                    sb.Append(
                        "Rejeição: Certificado Transmissor erro no acesso a LCR.\n");
                    break;
                // 287 and 288 extend the municipality digit check to the ISSQN and transport
                // fields and have no paired state-mismatch code.
                case 287:
                    sb.Append(
                        "Rejeição: Código Município do FG - ISSQN: dígito inválido.\n");
                    break;
                case 288:
                    sb.Append(
                        "Rejeição: Código Município do FG - Transporte: dígito inválido.\n");
                    break;
                case 289:
                    sb.Append("Rejeição: Código da UF informada diverge da UF solicitada.\n");
                    break;
                case 290:
                    sb.Append("Rejeição: Certificado Assinatura inválido.\n");
                    break;
                case 291:
                    sb.Append("Rejeição: Certificado Assinatura Data Validade.\n");
                    break;
                case 292:
                    sb.Append("Rejeição: Certificado Assinatura sem CNPJ.\n");
                    break;
                case 293:
                    sb.Append(
                        "Rejeição: Certificado Assinatura - erro Cadeia de Certificação.\n");
                    break;
                case 294:
                    sb.Append("Rejeição: Certificado Assinatura revogado.\n");
                    break;
                case 295:
                    sb.Append(
                        "Rejeição: Certificado Assinatura difere ICP-Brasil.\n");
                    break;
                case 296:
                    sb.Append(
                        "Rejeição: Certificado Assinatura erro no acesso a LCR.\n");
                    break;
                case 297:
                    sb.Append(
                        "Rejeição: Assinatura difere do calculado.\n");
                    break;
                case 298:
                    sb.Append("Rejeição: Assinatura difere do padrão do Projeto.\n");
                    break;
                // 299 and 402 state the same UTF-8 encoding rule, for the header area and for the
                // data area.
                case 299:
                    sb.Append("Rejeição: XML da área de cabeçalho com codificação diferente de UTF-8.\n");
                    break;
                // The 4xx block has gaps. Only 401 to 407, 409 to 411, 420, 450 to 454, 478 and
                // 489 to 494 have texts, and every other 4xx code falls to the default.
                case 401:
                    sb.Append("Rejeição: CPF do remetente inválido.\n");
                    break;
                case 402:
                    sb.Append("Rejeição: XML da área de dados com codificação diferente de UTF-8.\n");
                    break;
                case 403:
                    sb.Append(
                        "Rejeição: O grupo de informações da NF-e avulsa é de uso exclusivo do Fisco.\n");
                    break;
                case 404:
                    sb.Append(
                        "Rejeição: Uso de prefixo de namespace não permitido.\n");
                    break;
                case 405:
                    sb.Append("Rejeição: Código do país do emitente: dígito inválido.\n");
                    break;
                case 406:
                    sb.Append(
                        "Rejeição: Código do país do destinatário: dígito inválido.\n");
                    break;
                case 407:
                    sb.Append(
                        "Rejeição: O CPF só pode ser informado no campo emitente para a NF-e avulsa.\n");
                    break;
                case 409:
                    sb.Append("Rejeição: Campo cUF inexistente no elemento nfeCabecMsg do SOAP Header.\n");
                    break;
                case 410:
                    sb.Append("Rejeição: UF informada no campo cUF não é atendida pelo Web Service.\n");
                    break;
                case 411:
                    sb.Append("Rejeição: Campo versaoDados inexistente no elemento nfeCabecMsg do SOAP Header.\n");
                    break;
                case 420:
                    sb.Append("Rejeição: Cancelamento para NF-e já cancelada.\n");
                    break;
                // The model number 55 and the year limits in 453 and 454 appear only in the
                // returned text. No invoice field or date is checked here.
                case 450:
                    sb.Append("Rejeição: Modelo da NF-e diferente de 55.\n");
                    break;
                case 451:
                    sb.Append("Rejeição: Rejeição: Processo de emissão informado inválido.\n");
                    break;
                // 452 and 553 have the same wording apart from capitalization, so either code
                // gives the caller the same meaning.
                case 452:
                    sb.Append("Rejeição: Tipo Autorizador do Recibo diverge do Órgão Autorizador.\n");
                    break;
                case 453:
                    sb.Append("Rejeição: Ano de inutilização não pode ser superior ao Ano atual.\n");
                    break;
                case 454:
                    sb.Append("Rejeição: Ano de inutilização não pode ser inferior a 2006.\n");
                    break;
                case 478:
                    sb.Append("Rejeição: Local da entrega não informado para faturamento direto de veículos novos.\n");
                    break;
                case 489:
                    sb.Append(
                        "Rejeição: CNPJ informado inválido (DV ou zeros).\n");
                    break;
                case 490:
                    sb.Append(
                        "Rejeição: CPF informado inválido (DV ou zeros).\n");
                    break;
                // 491 to 494 reject an event by its type, its version, its schema and its key. 572
                // to 580 continue with event-level checks.
                case 491:
                    sb.Append(
                        "Rejeição: O tpEvento informado inválido.\n");
                    break;
                case 492:
                    sb.Append(
                        "Rejeição: O verEvento informado inválido.\n");
                    break;
                case 493:
                    sb.Append(
                        "Rejeição: Evento não atende o Schema XML específico.\n");
                    break;
                case 494:
                    sb.Append(
                        "Rejeição: Chave de Acesso inexistente.\n");
                    break;
                // 501 is the 30-day counterpart of the 7-day limit in 220.
                case 501:
                    sb.Append(
                        "Rejeição: NF-e autorizada há mais de 30 dias (720 horas).\n");
                    break;
                case 502:
                    sb.Append(
                        "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes.\n");
                    break;
                // 503 and 554 split the series range: 900 to 999 as stated for 503 and 0 to 899
                // for 554, which together cover 0 to 999.
                case 503:
                    sb.Append(
                        "Rejeição: Série utilizada fora da faixa permitida no SCAN (900-999).\n");
                    break;
                case 504:
                    sb.Append(
                        "Rejeição: Data de Entrada/Saída posterior ao permitido.\n");
                    break;
                case 505:
                    sb.Append(
                        "Rejeição: Data de Entrada/Saída anterior ao permitido.\n");
                    break;
                case 506:
                    sb.Append(
                        "Rejeição: Data de Saída menor que a Data de Emissão .\n");
                    break;
                // 507 and 508 are opposite cases: a CNPJ given for a foreign operation, and an
                // empty CNPJ outside a foreign operation.
                case 507:
                    sb.Append(
                        "Rejeição: O CNPJ do destinatário/remetente não deve ser informado em operação com o exterior.\n");
                    break;
                case 508:
                    sb.Append(
                        "Rejeição: O CNPJ com conteúdo nulo só é válido em operação com exterior.\n");
                    break;
                // The municipality code 9999999 in 509, 513 and 515 and the country code 1058 in
                // 510 and 511 appear only as fixed text. The method inspects no invoice.
                case 509:
                    sb.Append(
                        "Rejeição: Informado código de município diferente de “9999999” para operação com o exterior.\n");
                    break;
                case 510:
                    sb.Append(
                        "Rejeição: Operação com Exterior e Código País destinatário é 1058 (Brasil) ou não informado.\n");
                    break;
                case 511:
                    sb.Append(
                        "Rejeição: Não é de Operação com Exterior e Código País destinatário difere de 1058 (Brasil).\n");
                    break;
                case 512:
                    sb.Append(
                        "Rejeição: CNPJ do Local de Retirada inválido.\n");
                    break;
                case 513:
                    sb.Append(
                        "Rejeição: Código Município do Local de Retirada deve ser 9999999 para UF retirada = EX.\n");
                    break;
                case 514:
                    sb.Append(
                        "Rejeição: CNPJ do Local de Entrega inválido.\n");
                    break;
                case 515:
                    sb.Append("Rejeição: Código Município do Local de Entrega deve ser 9999999 para UF entrega = EX.\n");
                    break;
                // 516 and 517 check the root tag of the message and its versao attribute, and 565
                // and 568 run the same two checks for the batch root. 545 and 567 likewise form a
                // pair for the versaoDados mismatch.
                case 516:
                    sb.Append("Rejeição: Falha no schema XML – inexiste a tag raiz esperada para a mensagem.\n");
                    break;
                case 517:
                    sb.Append("Rejeição: Falha no schema XML – inexiste atributo versao na tag raiz da mensagem.\n");
                    break;
                // 518 to 523 come in pairs of opposite CFOP mismatches: entry against exit,
                // foreign against domestic, and state against interstate.
                case 518:
                    sb.Append(
                        "Rejeição: CFOP de entrada para NF-e de saída.\n");
                    break;
                case 519:
                    sb.Append(
                        "Rejeição: CFOP de saída para NF-e de entrada.\n");
                    break;
                case 520:
                    sb.Append("Rejeição: CFOP de Operação com Exterior e UF destinatário difere de EX.\n");
                    break;
                case 521:
                    sb.Append(
                        "Rejeição: CFOP não é de Operação com Exterior e UF destinatário é EX.\n");
                    break;
                case 522:
                    sb.Append(
                        "Rejeição: CFOP de Operação Estadual e UF emitente difere da UF para remetente contribuinte do remetente ICMS.\n");
                    break;
                case 523:
                    sb.Append(
                        "Rejeição: CFOP não é de Operação Estadual e UF emitente igual a UF destinatário.\n");
                    break;
                case 524:
                    sb.Append(
                        "Rejeição: CFOP de Operação com Exterior e não informado NCM.\n");
                    break;
                case 525:
                    sb.Append(
                        "Rejeição: CFOP de Importação e não informado dados da DI.\n");
                    break;
                case 526:
                    sb.Append("Rejeição: CFOP de Exportação e não informado Local de Embarque.\n");
                    break;
                case 527:
                    sb.Append("Rejeição: Operação de Exportação com informação de ICMS incompatível.\n");
                    break;
                case 528:
                    sb.Append("Rejeição: Valor do ICMS difere do produto BC e Alíquota.\n");
                    break;
                case 529:
                    sb.Append("Rejeição: NCM de informação obrigatória para produto tributado pelo IPI.\n");
                    break;
                case 530:
                    sb.Append(
                        "Rejeição: Operação com tributação de ISSQN sem informar a Inscrição Municipal.\n");
                    break;
                // 531 to 538 and 564 all report a declared total that differs from the sum of the
                // items, each for a different total.
                case 531:
                    sb.Append(
                        "Rejeição: Total da BC ICMS difere do somatório dos itens.\n");
                    break;
                case 532:
                    sb.Append(
                        "Rejeição: Total do ICMS difere do somatório dos itens.\n");
                    break;
                case 533:
                    sb.Append("Rejeição: Total da BC ICMS-ST difere do somatório dos itens.\n");
                    break;
                case 534:
                    sb.Append("Rejeição: Total do ICMS-ST difere do somatório dos itens.\n");
                    break;
                case 535:
                    sb.Append("Rejeição: Total do Frete difere do somatório dos itens.\n");
                    break;
                case 536:
                    sb.Append("Rejeição: Total do Seguro difere do somatório dos itens.\n");
                    break;
                case 537:
                    sb.Append("Rejeição: Total do Desconto difere do somatório dos itens.\n");
                    break;
                case 538:
                    sb.Append("Rejeição: Total do IPI difere do somatório dos itens.\n");
                    break;
                // The bracketed run of nines is part of the fixed text and is returned unchanged.
                // No access key is inserted into it.
                case 539:
                    sb.Append("Rejeição: Duplicidade de NF-e, com diferença na Chave de Acesso [99999999999999999999999999999999999999999].\n");
                    break;
                // 540 to 544 extend the CPF, CNPJ and IE validity checks to the pickup location,
                // the delivery location and the carrier.
                case 540:
                    sb.Append(
                        "Rejeição: CPF do Local de Retirada inválido.\n");
                    break;
                case 541:
                    sb.Append(
                        "Rejeição: CPF do Local de Entrega inválido.\n");
                    break;
                case 542:
                    sb.Append("Rejeição: CNPJ do Transportador inválido.\n");
                    break;
                case 543:
                    sb.Append("Rejeição: CPF do Transportador inválido.\n");
                    break;
                case 544:
                    sb.Append("Rejeição: IE do Transportador inválida.\n");
                    break;
                case 545:
                    sb.Append(
                        "Rejeição: Falha no schema XML – versão informada na versaoDados do SOAPHeader diverge da versão da mensagem.\n");
                    break;
                case 546:
                    sb.Append(
                        "Rejeição: Erro na Chave de Acesso – Campo Id – falta a literal NFe.\n");
                    break;
                // 547 to 552 check the documents referenced by the invoice: invoice and transport
                // key digits, and the CNPJ, CPF and IE of referenced producer notes.
                case 547:
                    sb.Append(
                        "Rejeição: Dígito Verificador da Chave de Acesso da NF-e Referenciada inválido.\n");
                    break;
                case 548:
                    sb.Append(
                        "Rejeição: CNPJ da NF referenciada inválido.\n");
                    break;
                case 549:
                    sb.Append(
                        "Rejeição: CNPJ da NF referenciada de produtor inválido.\n");
                    break;
                case 550:
                    sb.Append(
                        "Rejeição: CPF da NF referenciada de produtor inválido.\n");
                    break;
                case 551:
                    sb.Append(
                        "Rejeição: IE da NF referenciada de produtor inválido.\n");
                    break;
                case 552:
                    sb.Append(
                        "Rejeição: Dígito Verificador da Chave de Acesso do CT-e Referenciado inválido.\n");
                    break;
                case 553:
                    sb.Append(
                        "Rejeição: Tipo autorizador do recibo diverge do Órgão Autorizador.\n");
                    break;
                case 554:
                    sb.Append(
                        "Rejeição: Série difere da faixa 0-899.\n");
                    break;
                case 555:
                    sb.Append(
                        "Rejeição: Tipo autorizador do protocolo diverge do Órgão Autorizador.\n");
                    break;
                // 556 to 558 are the contingency entry checks: a justification given when it must
                // not be, a justification missing when required, and an entry date later than the
                // issue date.
                case 556:
                    sb.Append(
                        "Rejeição: Justificativa de entrada em contingência não deve ser informada para tipo de emissão normal.\n");
                    break;
                case 557:
                    sb.Append(
                        "Rejeição: A Justificativa de entrada em contingência deve ser informada.\n");
                    break;
                case 558:
                    sb.Append(
                        "Rejeição: Data de entrada em contingência posterior a data de emissão.\n");
                    break;
                case 559:
                    sb.Append("Rejeição: UF do Transportador não informada.\n");
                    break;
                case 560:
                    sb.Append(
                        "Rejeição: CNPJ base do emitente difere do CNPJ base da primeira NF-e do lote recebido.\n");
                    break;
                case 561:
                    sb.Append(
                        "Rejeição: Mês de Emissão informado na Chave de Acesso difere do Mês de Emissão da NF-e.\n");
                    break;
                case 562:
                    sb.Append(
                        "Rejeição: Código Numérico  informado na Chave de Acesso difere do Código Numérico da NF-e.\n");
                    break;
                case 563:
                    sb.Append(
                        "Rejeição: Já existe pedido de Inutilização com a mesma faixa de inutilização.\n");
                    break;
                case 564:
                    sb.Append(
                        "Rejeição: Total do Produto / Serviço difere do somatório dos itens.\n");
                    break;
                case 565:
                    sb.Append(
                        "Rejeição: Falha no schema XML – inexiste a tag raiz esperada para o lote de NF-e.\n");
                    break;
                case 567:
                    sb.Append(
                        "Rejeição: Falha no schema XML – versão informada na versaoDados do SOAPHeader diverge da versão do lote de NF-e.\n");
                    break;
                case 568:
                    sb.Append(
                        "Rejeição: Falha no schema XML – inexiste atributo versao na tag raiz do lote de NF-e.\n");
                    break;
                // The order of concatenation for the event ID is given only inside the 572 text;
                // this class builds no event ID.
                case 572:
                    sb.Append(
                        "Rejeição: Erro Atributo ID do evento não corresponde a concatenação dos campos (“ID” + tpEvento + chNFe + nSeqEvento).\n");
                    break;
                case 573:
                    sb.Append(
                        "Rejeição: Duplicidade de Evento.\n");
                    break;
                case 574:
                    sb.Append(
                        "Rejeição: O autor do evento diverge do emissor da NF-e.\n");
                    break;
                case 575:
                    sb.Append(
                        "Rejeição: O autor do evento diverge do destinatário da NF-e .\n");
                    break;
                case 576:
                    sb.Append(
                        "Rejeição: O autor do evento não é um órgão autorizado a gerar o evento.\n");
                    break;
                case 577:
                    sb.Append(
                        "Rejeição: A data do evento não pode ser menor que a data de emissão da NF-e.\n");
                    break;
                case 578:
                    sb.Append(
                        "Rejeição: A data do evento não pode ser maior que a data do processamento.\n");
                    break;
                case 579:
                    sb.Append(
                        "Rejeição: A data do evento não pode ser menor que a data de autorização para NF-e não emitida em contingência .\n");
                    break;
                case 580:
                    sb.Append(
                        "Rejeição: O evento exige uma NF-e autorizada.\n");
                    break;
                case 587:
                    sb.Append("Rejeição: Usar somente o namespace padrão da NF-e.\n");
                    break;
                case 588:
                    sb.Append(
                        "Rejeição: Não é permitida a presença de caracteres de edição no início/fim da mensagem ou entre as tags da mensagem.\n");
                    break;
                // 590 and 591 are opposite cases of the tax regime code CRT, equal to 1 and
                // different from 1, as the texts state.
                case 590:
                    sb.Append("Rejeição: Informado CST para emissor do Simples Nacional (CRT=1).\n");
                    break;
                case 591:
                    sb.Append("Rejeição: Informado CSOSN para emissor que não é do Simples Nacional (CRT diferente de 1).\n");
                    break;
                case 592:
                    sb.Append("Rejeição: A NF-e deve ter pelo menos um item de produto sujeito ao ICMS.\n");
                    break;
                // 999 is the catch-all rejection, and its text asks for the captured exception
                // message. The method returns only the fixed text and adds no exception detail.
                case 999:
                    sb.Append(
                        "Rejeição: Erro não catalogado (informar a mensagem de erro capturado no tratamento da exceção).\n");
                    break;
                
                #endregion


                #region Uso Denegado

                // 301 and 302 use the Uso Denegado prefix instead of Rejeição, so a prefix check
                // on the returned text separates denials from rejections.
                case 301:
                    sb.Append("Uso Denegado: Irregularidade fiscal do emitente.\n");
                    break;
                case 302:
                    sb.Append("Uso Denegado: Irregularidade fiscal do destinatário.\n");
                    break;

                #endregion

                // Unknown codes return three dots and a space with no newline. The text does not
                // identify which code arrived, so a caller needs getCStat for that.
                default:
                    sb.Append("... ");
                    break;
            }


            // The result is never empty, because every branch, the default included, appends text
            // before this line.
            return sb.ToString();
        }

        /// <summary>
        /// Retorna o código de status da última mensagem consultada
        /// </summary>
        public int getCStat()
        {
            // Returns the value stored by the latest MensagemRejeicao call, including calls made
            // through MensagemRejeicaoSt. Before any call it is 0, and a MensagemRejeicaoSt call
            // that fails before reaching MensagemRejeicao leaves the earlier value in place.
            return cStat;
        }




        /// <summary>
        /// Retorna a mensagem do servidor, de acordo com o retorno
        /// passado
        /// </summary>
        public string MensagemRejeicaoSt(string xml)
        {
            // Any exception in this block is caught, whether it comes from a null argument,
            // malformed XML, or a missing or non-numeric cStat. The original xml string is then
            // returned in place of a catalogued message.
            try
            {
                // Starts empty, so a document without any cStat element makes Convert.ToInt32
                // throw a FormatException at the return, which sends control to the catch.
                var cStat = "";
                // Input made only of whitespace counts as empty after Trim and gets the fixed
                // error text without parsing. A null input throws here and reaches the catch,
                // which returns that null.
                if (xml.Trim().Length == 0)
                {
                    return "Erro: Xml não informado.";
                }

                var xmlDoc = new XmlDocument();
                // LoadXml throws an XmlException on malformed text, and the catch then returns xml
                // unchanged.
                xmlDoc.LoadXml(xml);

                // Criar o objeto XmlNodeList para trabalhar com as NotaFiscal
                XmlNodeList nodeStat = xmlDoc.GetElementsByTagName("cStat");
                // GetElementsByTagName matches by qualified name at any depth in document order,
                // and the loop keeps overwriting, so the last cStat wins. For a response with an
                // outer cStat of 104 followed by a nested cStat of 100, the value used is 100.
                foreach (XmlNode noStat in nodeStat)
                {
                    // Takes the Value of the first child node, which for <cStat>107</cStat> is the
                    // text 107. An element with no child node makes this line throw, and the catch
                    // returns the input.
                    cStat = noStat.ChildNodes[0].Value;
                }
                // Convert.ToInt32 accepts surrounding whitespace and a sign but not letters, and
                // values outside the int range throw and end in the catch. For 107 the result is
                // Serviço em Operação. with its newline, and cStat becomes 107.
                return MensagemRejeicao(Convert.ToInt32(cStat));
            }
            catch (Exception)
            {
                // What comes back here may be raw XML or any other text rather than one of the
                // catalogued messages. A caller that compares results against known texts has to
                // allow for that.
                return xml;
            }
        }

        /// <summary>
        /// Retorna uma mensagem possível de acordo com o erro 
        /// retornado pelo Web Service
        /// </summary>
        public string MensagemProblemaWebServices(string msg)
        {
            // Blank or whitespace-only input returns an empty string. A null msg has no guard, and
            // because this method has no try block, the NullReferenceException from Trim reaches
            // the caller.
            if (msg.Trim().Length == 0)
            {
                return "";
            }
            // The checks run in this order and the first matching substring decides the answer.
            // IndexOf here is case-sensitive, so a message with different capitalization falls
            // through to the final empty string.
            if (msg.IndexOf("Could not establish trust relationship for the SSL/TLS secure channel") > -1)
            {
                return
                    "A causa provável do erro é a inexistência da cadeia de certificação do Web Service acessado no equipamento do emissor, a instalação da cadeia de certificação correspondente deve resolver o problema.";
            }
            if (msg.IndexOf("Could not create SSL/TLS secure channel.") > -1)
            {
                return "O certificado cliente não é um certificado aceito pelo Web Service.";
            }
            // Either substring leads to the domain text. The second test matches one specific host
            // name wherever it appears in the message.
            if (msg.IndexOf("The remote name could not be resolved") > -1 ||
                msg.IndexOf("nfe.sefaz.rsvirtual.gov.br") > -1)
            {
                return "Domínio inexistente, verificar a sintaxe do domínio na url.";
            }
            if (msg.IndexOf("The request failed with HTTP status 404: Not Found") > -1)
            {
                return "O serviço solicitado não existe, verificar a sintaxe do serviço na url.";
            }
            if (msg.IndexOf("Unable to connect to the remote server") > -1)
            {
                return
                    "Impossibilidade de conexão com o servidor, contatar a UF do Web Service para obter maiores informações da disponbilidade do WS.";
            }
            // A Service Temporarily Unavailable text and an HTTP 503 failure line both map to the
            // same answer.
            if (msg.IndexOf("Service Temporarily Unavailable") > -1 ||
                msg.IndexOf("The request failed with HTTP status 503") > -1)
            {
                return "O Web Service está temporariamente indisponível, o emissor deve tentar a conexão mais tarde.";
            }
            if (msg.IndexOf("The operation has timed out") > -1)
            {
                return
                    "A aplicação cliente abortou a requisição por time-out, o Web Service pode estar sobrecarregado ou existe algum problema no link.";
            }
            // The 403 sub-status tests come before the generic 403 Forbidden test. A message
            // containing both 403.16 and Forbidden therefore gets the certificate explanation
            // rather than the generic one.
            if (msg.IndexOf("403.7") > -1)
            {
                return "Certificado digital do cliente não enviado para o servidor atachado na mensagem SOAP.";
            }
            // Each sub-status is a plain substring test, so these digits match anywhere in the
            // message, not only inside a status line.
            if (msg.IndexOf("403.9") > -1)
            {
                return "Muitos usuários conectado.";
            }
            if (msg.IndexOf("403.13") > -1)
            {
                return "O certificado do cliente se encontra revogado.";
            }
            if (msg.IndexOf("403.16") > -1)
            {
                return "O certificado do cliente não é confiável ou é inválido.";
            }
            if (msg.IndexOf("403.17") > -1)
            {
                return "O certificado do cliente não se encontra no período de validade.";
            }
            // Reached only when none of the 403 sub-status substrings matched.
            if (msg.IndexOf("The request failed with HTTP status 403: Forbidden") > -1)
            {
                return "O emissor deve conseguir um certificado digital autêntico para prosseguir.";
            }

            // An empty string means no known pattern was found. That is the same result as blank
            // input, so the return value alone does not separate those two cases.
            return "";
        }

        #endregion
    }
}
