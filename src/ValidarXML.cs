/*
 * Parses the XML text with XmlDocument to find its root element, looks that name up in Tipos to
 * choose a schema file and signing element, then reads the same text again through a
 * schema-validating XmlReader. All results live in instance fields that the getters read back
 * after a call. Both entry points take the XML content itself, not a file path.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace CyreVel
{
    /// <summary>
    /// Tells a document's type from its root element and validates it against its XSD in a folder.
    /// getRetorno is 0 for a valid document, 1 for a type it doesn't know, 2 for a schema file
    /// missing from the folder, 3 for XML that doesn't parse and 4 for schema errors, which
    /// getErro lists with their lines.
    /// </summary>
    [Guid("ea7e49a9-e77f-4ec9-b3a6-48fbb7232f43")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ValidarXML : InterfaceValidaXML
    {
        /// <summary>
        /// Root element, description, schema file and the element to sign ("" when unsigned); a
        /// type's code is its place here, counted from 1.
        /// </summary>
        private static readonly string[][] Tipos =
        {
            new[] { "NFe", "Nota Fiscal Eletrônica", "nfe_v2.00.xsd", "infNFe" },
            new[] { "enviNFe", "Lote de Notas Fiscais Eletrônicas", "enviNFe_v2.00.xsd", "infNFe" },
            new[] { "cancNFe", "Pedido de Cancelamento de NF-e", "cancNFe_v2.00.xsd", "infCanc" },
            new[] { "inutNFe", "Pedido de Inutilização de Numeração", "inutNFe_v2.00.xsd", "infInut" },
            new[] { "consReciNFe", "Consulta do Recibo do Lote de NF-e", "consReciNFe_v2.00.xsd", "" },
            new[] { "consStatServ", "Consulta do Status do Serviço", "consStatServ_v2.00.xsd", "" },
            new[] { "envDPEC", "Declaração Prévia de Emissão em Contingência", "envDPEC_v1.01.xsd", "infDPEC" },
        };

        /// <summary>
        /// Set only by ValidaXML. Before the first validation, getRetorno returns 0 and
        /// getRetornoString returns an empty string, even though nothing was checked.
        /// </summary>
        private int retorno;
        private string retornoString = "";
        private int codigo;
        private string descricao = "";
        private string schema = "";
        private string tag = "";
        private StringBuilder erro = new StringBuilder();

        /// <summary>
        /// Updates only the type fields. Any parse failure, including empty or null text, is
        /// swallowed and reported as the unknown type with code 0.
        /// </summary>
        public void TipoArquivoXML(string arqXML)
        {
            string raiz = "";
            try
            {
                raiz = Raiz(arqXML);
            }
            catch (Exception)
            {
            }
            Tipo(raiz);
        }

        private static string Raiz(string arqXML)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(arqXML);
            // LocalName drops any prefix, so both a prefixed and an unprefixed NFe root give
            // "NFe". The root's namespace is not checked.
            return doc.DocumentElement.LocalName;
        }

        /// <summary>
        /// Fills the type's code, description, schema file and element to sign from its root element.
        /// </summary>
        private void Tipo(string raiz)
        {
            codigo = 0;
            descricao = "Tipo de arquivo desconhecido";
            schema = "";
            tag = "";
            for (int i = 0; i < Tipos.Length; i++)
            {
                // Ordinal, case-sensitive comparison. The loop doesn't stop at a match, but the
                // seven roots are distinct. For example, "cancNFe" matches index 2, giving code 3,
                // schema cancNFe_v2.00.xsd and tag infCanc.
                if (Tipos[i][0] == raiz)
                {
                    codigo = i + 1;
                    descricao = Tipos[i][1];
                    schema = Tipos[i][2];
                    tag = Tipos[i][3];
                }
            }
        }

        public void ValidaXML(string arqXML, string cPastaSchema)
        {
            erro = new StringBuilder();
            try
            {
                Tipo(Raiz(arqXML));
            }
            catch (Exception e)
            {
                // Resets the type fields so the getters don't report a type from an earlier call
                // alongside the parse error.
                Tipo("");
                Retorno(3, "XML mal formado: " + e.Message);
                return;
            }
            if (codigo == 0)
            {
                Retorno(1, "Não foi possível identificar o tipo do arquivo XML.");
                return;
            }
            string arquivoSchema = Path.Combine(cPastaSchema, schema);
            if (!File.Exists(arquivoSchema))
            {
                Retorno(2, "Arquivo de schema não encontrado: " + arquivoSchema);
                return;
            }
            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            // A resolver on the schema set lets any xs:include or xs:import in the schema file be
            // loaded from disk.
            settings.Schemas.XmlResolver = new XmlUrlResolver();
            // A null target namespace takes the namespace declared in the schema file, and the
            // full path gives relative includes a base location. An unreadable or invalid schema
            // throws from here to the caller.
            settings.Schemas.Add(null, Path.GetFullPath(arquivoSchema));
            // With a handler attached, validation errors are collected instead of thrown, so every
            // problem is listed. Each is one line, for example "Linha 12: " followed by the
            // validator's message.
            settings.ValidationEventHandler += (sender, e) =>
                erro.AppendLine("Linha " + e.Exception.LineNumber + ": " + e.Message);
            using (XmlReader reader = XmlReader.Create(new StringReader(arqXML), settings))
            {
                // Reading to the end is what drives validation; the nodes themselves are
                // discarded.
                while (reader.Read())
                {
                }
            }
            if (erro.Length > 0)
            {
                Retorno(4, "XML inconsistente com o schema " + schema + ".");
            }
            else
            {
                Retorno(0, "XML validado com sucesso.");
            }
        }

        private void Retorno(int cod, string texto)
        {
            retorno = cod;
            retornoString = texto;
        }

        public int getRetorno()
        {
            return retorno;
        }

        public string getRetornoString()
        {
            return retornoString;
        }

        public int codigoTipoArquivo()
        {
            return codigo;
        }

        public string descricaoTipoArquivo()
        {
            return descricao;
        }

        public string nomeArquivoSchema()
        {
            return schema;
        }

        public string getErro()
        {
            return erro.ToString();
        }

        /// <summary>
        /// Returns "" for consReciNFe, for consStatServ and for an unknown or unparsable document.
        /// </summary>
        public string TagParaAssinar()
        {
            return tag;
        }
    }
}
