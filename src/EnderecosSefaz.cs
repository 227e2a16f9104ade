/*
 * Resolves which web service address receives a request. A state is found in Ufs by its
 * abbreviation or IBGE code, and its third column names the authorizer. That name selects a row of
 * Autorizadores, whose columns after the name are indexed by service and environment. CodigoUF
 * reads the same UF row for the SOAP header's cUF. Both lookups are linear scans over small arrays
 * and throw ArgumentException when nothing matches.
 */
using System;

namespace CyreVel
{
    /// <summary>
    /// The one table of the states' web service addresses: each UF with its IBGE code and its
    /// authorizer, and each authorizer's NfeStatusServico2 and NfeInutilizacao2 addresses for
    /// production (tpAmb 1) and homologação (tpAmb 2). isSVAN sends to SVAN's addresses instead.
    /// </summary>
    internal static class EnderecosSefaz
    {
        /// <summary>
        /// Status and Inutilizacao are offsets into an address row, counted after its authorizer
        /// column; callers pass one of them as servico.
        /// </summary>
        internal const int Status = 0;
        internal const int Inutilizacao = 1;

        /// <summary>
        /// Each row is abbreviation, IBGE code and authorizer; each authorizer must also name a row
        /// of Autorizadores for Endereco to succeed.
        /// </summary>
        private static readonly string[][] Ufs =
        {
            new[] { "AC", "12", "SVRS" }, new[] { "AL", "27", "SVRS" }, new[] { "AM", "13", "AM" }, new[] { "AP", "16", "SVRS" },
            new[] { "BA", "29", "BA" }, new[] { "CE", "23", "CE" }, new[] { "DF", "53", "SVRS" }, new[] { "ES", "32", "SVRS" },
            new[] { "GO", "52", "GO" }, new[] { "MA", "21", "SVAN" }, new[] { "MG", "31", "MG" }, new[] { "MS", "50", "MS" },
            new[] { "MT", "51", "MT" }, new[] { "PA", "15", "SVAN" }, new[] { "PB", "25", "SVRS" }, new[] { "PE", "26", "PE" },
            new[] { "PI", "22", "SVAN" }, new[] { "PR", "41", "PR" }, new[] { "RJ", "33", "SVRS" }, new[] { "RN", "24", "SVRS" },
            new[] { "RO", "11", "SVRS" }, new[] { "RR", "14", "SVRS" }, new[] { "RS", "43", "RS" }, new[] { "SC", "42", "SVRS" },
            new[] { "SE", "28", "SVRS" }, new[] { "SP", "35", "SP" }, new[] { "TO", "17", "SVRS" },
        };

        /// <summary>
        /// Authorizer; status and inutilização in production; status and inutilização in homologação.
        /// </summary>
        private static readonly string[][] Autorizadores =
        {
            new[] { "AM", "https://nfe.sefaz.am.gov.br/services2/services/NfeStatusServico2", "https://nfe.sefaz.am.gov.br/services2/services/NfeInutilizacao2",
                "https://homnfe.sefaz.am.gov.br/services2/services/NfeStatusServico2", "https://homnfe.sefaz.am.gov.br/services2/services/NfeInutilizacao2" },
            new[] { "BA", "https://nfe.sefaz.ba.gov.br/webservices/nfenw/NfeStatusServico2.asmx", "https://nfe.sefaz.ba.gov.br/webservices/nfenw/NfeInutilizacao2.asmx",
                "https://hnfe.sefaz.ba.gov.br/webservices/nfenw/NfeStatusServico2.asmx", "https://hnfe.sefaz.ba.gov.br/webservices/nfenw/NfeInutilizacao2.asmx" },
            new[] { "CE", "https://nfe.sefaz.ce.gov.br/nfe2/services/NfeStatusServico2", "https://nfe.sefaz.ce.gov.br/nfe2/services/NfeInutilizacao2",
                "https://nfeh.sefaz.ce.gov.br/nfe2/services/NfeStatusServico2", "https://nfeh.sefaz.ce.gov.br/nfe2/services/NfeInutilizacao2" },
            new[] { "GO", "https://nfe.sefaz.go.gov.br/nfe/services/v2/NfeStatusServico2", "https://nfe.sefaz.go.gov.br/nfe/services/v2/NfeInutilizacao2",
                "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeStatusServico2", "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeInutilizacao2" },
            new[] { "MG", "https://nfe.fazenda.mg.gov.br/nfe2/services/NfeStatus2", "https://nfe.fazenda.mg.gov.br/nfe2/services/NfeInutilizacao2",
                "https://hnfe.fazenda.mg.gov.br/nfe2/services/NfeStatus2", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NfeInutilizacao2" },
            new[] { "MS", "https://nfe.fazenda.ms.gov.br/producao/services2/NfeStatusServico2", "https://nfe.fazenda.ms.gov.br/producao/services2/NfeInutilizacao2",
                "https://homologacao.nfe.ms.gov.br/homologacao/services2/NfeStatusServico2", "https://homologacao.nfe.ms.gov.br/homologacao/services2/NfeInutilizacao2" },
            new[] { "MT", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeStatusServico2", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeInutilizacao2",
                "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeStatusServico2", "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeInutilizacao2" },
            new[] { "PE", "https://nfe.sefaz.pe.gov.br/nfe-service/services/NfeStatusServico2", "https://nfe.sefaz.pe.gov.br/nfe-service/services/NfeInutilizacao2",
                "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NfeStatusServico2", "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NfeInutilizacao2" },
            new[] { "PR", "https://nfe2.fazenda.pr.gov.br/nfe/NFeStatusServico2", "https://nfe2.fazenda.pr.gov.br/nfe/NFeInutilizacao2",
                "https://homologacao.nfe2.fazenda.pr.gov.br/nfe/NFeStatusServico2", "https://homologacao.nfe2.fazenda.pr.gov.br/nfe/NFeInutilizacao2" },
            new[] { "RS", "https://nfe.sefaz.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", "https://nfe.sefaz.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx",
                "https://homologacao.nfe.sefaz.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", "https://homologacao.nfe.sefaz.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx" },
            new[] { "SP", "https://nfe.fazenda.sp.gov.br/nfeweb/services/nfestatusservico2.asmx", "https://nfe.fazenda.sp.gov.br/nfeweb/services/nfeinutilizacao2.asmx",
                "https://homologacao.nfe.fazenda.sp.gov.br/nfeweb/services/nfestatusservico2.asmx", "https://homologacao.nfe.fazenda.sp.gov.br/nfeweb/services/nfeinutilizacao2.asmx" },
            new[] { "SVAN", "https://www.sefazvirtual.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", "https://www.sefazvirtual.fazenda.gov.br/NfeInutilizacao2/NfeInutilizacao2.asmx",
                "https://hom.sefazvirtual.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", "https://hom.sefazvirtual.fazenda.gov.br/NfeInutilizacao2/NfeInutilizacao2.asmx" },
            new[] { "SVRS", "https://nfe.sefazvirtual.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx",
                "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx" },
        };

        /// <summary>
        /// The UF's row: found by its abbreviation ("SP") or by its IBGE code ("35").
        /// </summary>
        private static string[] Uf(string uf)
        {
            // Returns the first row that matches; all abbreviations and codes are distinct, so at
            // most one row can match.
            foreach (string[] linha in Ufs)
            {
                // Only the abbreviation is compared case-insensitively, so "sp", "SP" and "35" all
                // find the same row. A null uf throws NullReferenceException from ToUpper before
                // the code is compared.
                if (linha[0] == uf.ToUpper() || linha[1] == uf)
                {
                    return linha;
                }
            }
            // An unknown state surfaces as ArgumentException; InutilizaXML.EnviaInutilizacao
            // catches it and returns the failure text.
            throw new ArgumentException("UF desconhecida: " + uf);
        }

        internal static string CodigoUF(string uf)
        {
            // Accepts either form and yields the two-digit code: "SP" and "35" both give "35".
            return Uf(uf)[1];
        }

        internal static string Endereco(string uf, string tpAmb, bool isSVAN, int servico)
        {
            // With isSVAN the UF is not looked up at all, so even an unknown UF gets SVAN's
            // address.
            string autorizador = isSVAN ? "SVAN" : Uf(uf)[2];
            foreach (string[] linha in Autorizadores)
            {
                if (linha[0] == autorizador)
                {
                    // The column is 1 + servico, plus 2 outside production. SP with tpAmb "1" and
                    // Status gives column 1. SP with tpAmb "2" and Inutilizacao gives 1 + 1 + 2 =
                    // 4, the homologação inutilização address. Any tpAmb other than "1", including
                    // null, selects homologação.
                    return linha[1 + servico + (tpAmb == "1" ? 0 : 2)];
                }
            }
            // Reached only when an authorizer named in Ufs has no row here.
            throw new ArgumentException("Autorizador desconhecido: " + autorizador);
        }
    }
}
