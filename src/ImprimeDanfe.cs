/*
 * Takes an electronic-invoice XML in the NFe/infNFe layout, fills in every section a report
 * expects with empty or zeroed elements, and renders a Crystal Reports document from it, either
 * sent to a printer or exported as a PDF. The public entry points imprime and geraPDF both run
 * trataGravaXML first and build a report only when it returns true. trataGravaXML leaves its
 * results in fields: the barcode bytes of the access key, the service totals passed to the report
 * as parameters, and the padded XML written to nfe.xml in the fixed working folder. The printer
 * chosen through setPrint is kept on the rpt field and reused by later prints.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Runtime.InteropServices;
using System.Data;
using System.Drawing;
using System.Xml;
using BarcodeLib;

namespace CyreVel
{
  /// <summary>
  /// Exposed to COM with a fixed GUID. ClassInterfaceType.None means COM clients reach the object
  /// only through InterfaceImprimeDanfe, not through a generated class interface, so anything
  /// called from COM has to be declared on that interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("e2a5796e-4a5f-409f-a1ca-886e2bb9fce3")]
  [ComVisible(true)]
  public class ImprimeDanfe:InterfaceImprimeDanfe
  {
    /// <summary>
    /// Holds a single table, Images, with byte columns for the logo and the barcode. CreateTable
    /// replaces it each time a barcode is generated, so rows from an earlier invoice do not build
    /// up.
    /// </summary>
    private DataSet DsImages;
    /// <summary>
    /// JPG bytes of the Code 128 barcode for the current access key. geraBarcode sets it and
    /// carregaIMG copies it into the Images row.
    /// </summary>
    private byte[] imgCodigoBarras;
    /// <summary>
    /// Working folder that receives nfe.xml and nfe.pdf and holds logo.jpg. Paths are joined with a
    /// forward slash, which Windows file APIs accept.
    /// </summary>
    private string Caminho = @"C:\Danfe";
    private string NomeXML = "nfe.xml";
    private string caminhoLogo = "";
    /// <summary>
    /// Static, so every instance shares one dialog along with the printer settings last chosen in
    /// it.
    /// </summary>
    private static PrintDialog printDialog = new PrintDialog();
    /// <summary>
    /// Only PrintOptions.PrinterName is used from this instance: setPrint stores the chosen printer
    /// here, and imprime copies that name onto a fresh report on each call.
    /// </summary>
    DanfePrint rpt = new DanfePrint();
    /// <summary>
    /// Per-item scratch values used while filling in ICMS groups in trataGravaXML. They are reset
    /// for every imposto element.
    /// </summary>
    private string cstT = "";
    private string orig = "";
    /// <summary>
    /// Text of the first IM element found by trataGravaXML, or null when that lookup throws.
    /// </summary>
    private string IM="";
    /// <summary>
    /// Service totals read from the padded XML and passed to the report as vServT, vBCT and vISST.
    /// Each one is null when its lookup throws.
    /// </summary>
    private string vServ = "";
    private string vBC = "";
    private string vISS = "";

    /// <summary>
    /// Builds the empty image table so that carregaIMG has a DataSet even before any barcode
    /// exists.
    /// </summary>
    public ImprimeDanfe()
    {
      CreateTable();
    }

    /// <summary>
    /// Parses tag as markup owned by doc and appends the resulting nodes after referencia's last
    /// child, so they become its last children. tag must be a well-formed fragment or setting
    /// InnerXml throws. A null referencia also throws.
    /// </summary>
    private void addElement(string tag, XmlDocument doc, XmlNode referencia)
    {
      XmlDocumentFragment frag = doc.CreateDocumentFragment();
      frag.InnerXml = tag;
      referencia.InsertAfter(frag, referencia.LastChild);
    }

    /// <summary>
    /// Same parsing as addElement, but the fragment goes before referencia's current last child
    /// instead of after it.
    /// </summary>
    private void addElementBefore(string tag, XmlDocument doc, XmlNode referencia)
    {
        XmlDocumentFragment frag = doc.CreateDocumentFragment();
        frag.InnerXml = tag;
        referencia.InsertBefore(frag, referencia.LastChild);
    }

    /// <summary>
    /// Fills in the invoice XML and saves it, returning true only after nfe.xml has been written.
    /// Null or blank input returns false with no message. Any exception is shown in a message box
    /// and also yields false. Sections are handled in a fixed order. When a section exists, each
    /// expected child it lacks is appended, empty or zeroed. When the section is missing entirely,
    /// a full skeleton is appended under the first infNFe. Presence tests search all descendants,
    /// so a tag nested anywhere below counts as present.
    /// </summary>
    private bool trataGravaXML(string xml)
    {
      try
      {
        if ((xml != null) && (xml.Trim().Length > 0))
        {
          string chNFe = "";
          XmlDocument doc = new XmlDocument();
          // A null resolver stops loading from fetching external DTDs or entities.
          doc.XmlResolver = null;
          doc.LoadXml(xml);
          XmlNodeList list;
          list = doc.GetElementsByTagName("NFe");
          // The access key is the Id attribute of the first child of the first NFe element, with
          // its first three characters dropped. A missing NFe, child or Id attribute throws and
          // lands in the catch. The key drives geraBarcode, which also resets the image DataSet.
          chNFe = list[0].ChildNodes[0].Attributes["Id"].Value.Substring(3);
          geraBarcode(chNFe);

          list = doc.GetElementsByTagName("ide");
          if (list.Count > 0)
          {
            for (int j = 0; j < list.Count; j++)
            {
              // Copying the element's markup into a standalone document lets GetElementsByTagName
              // search only this subtree, while edits still go to the live node list[j] in doc.
              // The copy is taken once, so elements appended later in the same pass are not seen
              // by the checks that follow.
              XmlDocument docChild = new XmlDocument();
              docChild.InnerXml = list[j].OuterXml;
              if (docChild.GetElementsByTagName("cUF").Count == 0)
              {
                addElement("<cUF/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("cNF").Count == 0)
              {
                addElement("<cNF/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("natOp").Count == 0)
              {
                addElement("<natOp/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("indPag").Count == 0)
              {
                addElement("<indPag/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("mod").Count == 0)
              {
                addElement("<mod/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("serie").Count == 0)
              {
                addElement("<serie/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("nNF").Count == 0)
              {
                addElement("<nNF/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("dEmi").Count == 0)
              {
                addElement("<dEmi/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("dSaiEnt").Count == 0)
              {
                addElement("<dSaiEnt/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("hSaiEnt").Count == 0)
              {
                addElement("<hSaiEnt/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("tpNF").Count == 0)
              {
                addElement("<tpNF/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("cMunFG").Count == 0)
              {
                addElement("<cMunFG/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("tpImp").Count == 0)
              {
                addElement("<tpImp/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("tpEmis").Count == 0)
              {
                addElement("<tpEmis/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("cDV").Count == 0)
              {
                addElement("<cDV/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("tpAmb").Count == 0)
              {
                addElement("<tpAmb/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("finNFe").Count == 0)
              {
                addElement("<finNFe/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("procEmi").Count == 0)
              {
                addElement("<procEmi/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("verProc").Count == 0)
              {
                addElement("<verProc/>", doc, list[j]);
              }

            }
          }
          else
          {
            // With no ide at all, a full skeleton of empty ide fields goes under the first infNFe.
            // If infNFe is missing too, the call throws and the method returns false.
            addElement("<ide><cUF/><cNF/><natOp/><indPag/><mod/><serie/><nNF/><dEmi/><dSaiEnt/><tpNF/><cMunFG/><tpImp/><tpEmis/><cDV/><tpAmb/><finNFe/><procEmi/><verProc/></ide>", doc, doc.GetElementsByTagName("infNFe")[0]);
          }

          list = doc.GetElementsByTagName("emit");
          if (list.Count > 0)
          {
            for (int j = 0; j < list.Count; j++)
            {
              XmlDocument docChild = new XmlDocument();
              docChild.InnerXml = list[j].OuterXml;

              // When CNPJ is missing, any CPF text becomes the content of a new CNPJ element, so
              // anything reading CNPJ sees the CPF digits. With neither present, an empty CNPJ is
              // added.
              string CPF = "";
              if (docChild.GetElementsByTagName("CPF").Count > 0)
              {
                CPF = docChild.GetElementsByTagName("CPF")[0].InnerText;
              }

              if (docChild.GetElementsByTagName("CNPJ").Count == 0)
              {
                if (CPF.Trim().Length > 0)
                {
                  addElement("<CNPJ>" + CPF + "</CNPJ>", doc, list[j]);
                }
                else
                {
                  addElement("<CNPJ/>", doc, list[j]);
                }
              }
              if (docChild.GetElementsByTagName("xNome").Count == 0)
              {
                addElement("<xNome/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("xFant").Count == 0)
              {
                addElement("<xFant/>", doc, list[j]);
              }

              XmlNodeList list2;
              if (docChild.GetElementsByTagName("enderEmit").Count == 0)
              {
                addElement("<enderEmit><xLgr/><nro/><xCpl/><xBairro/><cMun/><xMun/><UF/><CEP/><fone/></enderEmit>", doc, list[j]);
              }
              else
              {
                // This searches the whole document rather than just this emit, so every enderEmit
                // is filled in, and the pass repeats for each emit visited.
                list2 = doc.GetElementsByTagName("enderEmit");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  if (docChild2.GetElementsByTagName("xLgr").Count == 0)
                  {
                    addElement("<xLgr/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("nro").Count == 0)
                  {
                    addElement("<nro/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xCpl").Count == 0)
                  {
                    addElement("<xCpl/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xBairro").Count == 0)
                  {
                    addElement("<xBairro/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("cMun").Count == 0)
                  {
                    addElement("<cMun/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xMun").Count == 0)
                  {
                    addElement("<xMun/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("UF").Count == 0)
                  {
                    addElement("<UF/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("CEP").Count == 0)
                  {
                    addElement("<CEP/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("fone").Count == 0)
                  {
                    addElement("<fone/>", doc, list2[i2]);
                  }
                }
              }

              if (docChild.GetElementsByTagName("IE").Count == 0)
              {
                addElement("<IE/>", doc, list[j]);
              }
              if (docChild.GetElementsByTagName("IM").Count == 0)
              {
                addElement("<IM/>", doc, list[j]);
              }
            }
          }
          else
          {
            // Skeleton for a document with no emit. It carries no IM, so the later IM lookup finds
            // one only if an IM exists elsewhere.
            addElement("<emit><CNPJ/><xNome/><xFant/><enderEmit><xLgr/><nro/><xCpl /><xBairro /><cMun /><xMun /><UF /><CEP /><fone /></enderEmit><IE/></emit>", doc, doc.GetElementsByTagName("infNFe")[0]);
          }

          list = doc.GetElementsByTagName("dest");
          if (list.Count > 0)
          {
            for (int j = 0; j < list.Count; j++)
            {
              XmlDocument docChild = new XmlDocument();
              docChild.InnerXml = list[j].OuterXml;

              // Same CPF-to-CNPJ rule as for emit.
              string CPF = "";
              if (docChild.GetElementsByTagName("CPF").Count > 0)
              {
                CPF = docChild.GetElementsByTagName("CPF")[0].InnerText;
              }

              if (docChild.GetElementsByTagName("CNPJ").Count == 0)
              {
                if (CPF.Trim().Length > 0)
                {
                  addElement("<CNPJ>" + CPF + "</CNPJ>", doc, list[j]);
                }
                else
                {
                  addElement("<CNPJ/>", doc, list[j]);
                }
              }
              if (docChild.GetElementsByTagName("xNome").Count == 0)
              {
                addElement("<xNome/>", doc, list[j]);
              }
              XmlNodeList list2;
              if (docChild.GetElementsByTagName("enderDest").Count == 0)
              {
                addElement("<enderDest><xLgr/><nro/><xBairro/><cMun/><xMun/><UF/><CEP/><xPais/></enderDest>", doc, list[j]);
              }
              else
              {
                // Again a document-wide search, so every enderDest is filled in for each dest
                // visited.
                list2 = doc.GetElementsByTagName("enderDest");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  if (docChild2.GetElementsByTagName("xLgr").Count == 0)
                  {
                    addElement("<xLgr />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("nro").Count == 0)
                  {
                    addElement("<nro/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xCpl").Count == 0)
                  {
                    addElement("<xCpl/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xBairro").Count == 0)
                  {
                    addElement("<xBairro/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("cMun").Count == 0)
                  {
                    addElement("<cMun/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("UF").Count == 0)
                  {
                    addElement("<UF/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("CEP").Count == 0)
                  {
                    addElement("<CEP/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xPais").Count == 0)
                  {
                    addElement("<xPais/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("fone").Count == 0)
                  {
                    addElement("<fone/>", doc, list2[i2]);
                  }
                }
              }
              if (docChild.GetElementsByTagName("IE").Count == 0)
              {
                addElement("<IE/>", doc, list[j]);
              }

            }
          }
          else
          {
            // Skeleton for a document with no dest, appended under the first infNFe.
            addElement("<dest><CNPJ/><xNome/><enderDest><xLgr/><nro /><xCpl /><xBairro/><cMun/><xMun/><UF/><CEP/><xPais/><fone/></enderDest><IE/></dest>", doc, doc.GetElementsByTagName("infNFe")[0]);
          }

          list = doc.GetElementsByTagName("det");
          if (list.Count > 0)
          {
            for (int j = 0; j < list.Count; j++)
            {
              XmlDocument docChild = new XmlDocument();
              docChild.InnerXml = list[j].OuterXml;
              // Each det is handled separately. Fill-in for prod uses the element's own
              // GetElementsByTagName, so only this item's prod is touched.
              if (docChild.GetElementsByTagName("prod").Count == 0)
              {
                addElement("<prod><cProd /><cEAN /><xProd /><NCM /><CFOP /><uCom /><qCom /><vUnCom /><vProd /><cEANTrib /><uTrib /><qTrib /><vUnTrib /></prod>", doc, list[j]);
              }
              else
              {
                XmlNodeList list2;
                list2 = ((XmlElement)list[j]).GetElementsByTagName("prod");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  if (docChild2.GetElementsByTagName("cProd").Count == 0)
                  {
                    addElement("<cProd />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("cEAN").Count == 0)
                  {
                    addElement("<cEAN />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xProd").Count == 0)
                  {
                    addElement("<xProd />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("NCM").Count == 0)
                  {
                    addElement("<NCM />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("CFOP").Count == 0)
                  {
                    addElement("<CFOP />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("uCom").Count == 0)
                  {
                    addElement("<uCom />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("qCom").Count == 0)
                  {
                    addElement("<qCom />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vUnCom").Count == 0)
                  {
                    addElement("<vUnCom />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vProd").Count == 0)
                  {
                    addElement("<vProd />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("cEANTrib").Count == 0)
                  {
                    addElement("<cEANTrib />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("uTrib").Count == 0)
                  {
                    addElement("<uTrib />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("qTrib").Count == 0)
                  {
                    addElement("<qTrib />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vUnTrib").Count == 0)
                  {
                    addElement("<vUnTrib />", doc, list2[i2]);
                  }
                }
              }

              if (docChild.GetElementsByTagName("imposto").Count == 0)
              {
                addElement("<imposto><ICMS><ICMS00><orig /><CST /><modBC /><vBC /><pICMS /><vICMS /></ICMS00></ICMS></imposto>", doc, list[j]);
              }
              else
              {
                XmlNodeList list2;
                // These nodes belong to the standalone copy and are used only for their OuterXml.
                // All insertions target doc.
                list2 = docChild.GetElementsByTagName("imposto");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  // Reset for every imposto so a CSOSN found on an earlier item never carries over
                  // to this one.
                  cstT = "";
                  orig = "";

                  // A CSOSN code, when present, is used as the CST value with origin 0. When there
                  // is none, indexing the empty list throws, the catch swallows it, and both
                  // values stay empty.
                  try
                  {
                    XmlNodeList listCSOSN;
                    listCSOSN = docChild2.GetElementsByTagName("CSOSN");

                    cstT = listCSOSN[0].InnerText;
                    orig = "0";
                  }
                  catch (Exception)
                  {

                  }

                  // Default when no CSOSN was found: CST 00 with origin 0. These values reach the
                  // XML only where ICMS or CST is missing.
                  if (cstT.Trim().Length == 0)
                  {
                    cstT = "00";
                    orig = "0";
                  }

                  XmlNodeList listICMS;
                  listICMS = docChild2.GetElementsByTagName("ICMS");

                  // imposto has no ICMS: a complete ICMS00 block is added, with zero amounts and
                  // the CST and origin worked out above.
                  if (listICMS.Count == 0)
                  {

                    if (cstT == null){
                        cstT = "00";
                        orig = "0";
                    }

                    // listICMS is empty on this path, so the first call throws. The catch then
                    // appends the same block under this det's imposto child.
                    try
                    {
                      addElement("<ICMS><ICMS00><orig>" + orig + "</orig><CST>" + cstT + "</CST><modBC>0</modBC><vBC>0.00</vBC><pICMS>0.00</pICMS><vICMS>0.00</vICMS></ICMS00></ICMS>", doc, listICMS[0]);

                    }
                    catch (Exception)
                    {

                      addElement("<ICMS><ICMS00><orig>" + orig + "</orig><CST>" + cstT + "</CST><modBC>0</modBC><vBC>0.00</vBC><pICMS>0.00</pICMS><vICMS>0.00</vICMS></ICMS00></ICMS>", doc, list[j]["imposto"]);

                    }

                  }
                  else
                  {
                    // When the item has no ICMS00, every other listed ICMS group name is rewritten
                    // to ICMS00 by plain text replacement over the whole serialized document,
                    // which is then reloaded. Opening and closing tags carry the same name, so the
                    // XML stays well-formed. Any matching text inside values is rewritten as well.
                    // Example: <ICMSSN102>…</ICMSSN102> becomes <ICMS00>…</ICMS00>, with its
                    // children unchanged.
                    if (docChild2.GetElementsByTagName("ICMS00").Count == 0)
                    {
                      string str = doc.OuterXml;
                      str = str.Replace("ICMS10", "ICMS00");
                      str = str.Replace("ICMS20", "ICMS00");
                      str = str.Replace("ICMS30", "ICMS00");
                      str = str.Replace("ICMS40", "ICMS00");
                      str = str.Replace("ICMS51", "ICMS00");
                      str = str.Replace("ICMS60", "ICMS00");
                      str = str.Replace("ICMS70", "ICMS00");
                      str = str.Replace("ICMS90", "ICMS00");
                      str = str.Replace("ICMSPart", "ICMS00");
                      str = str.Replace("ICMSSN101", "ICMS00");
                      str = str.Replace("ICMSSN102", "ICMS00");
                      str = str.Replace("ICMSSN201", "ICMS00");
                      str = str.Replace("ICMSSN202", "ICMS00");
                      str = str.Replace("ICMSSN500", "ICMS00");
                      str = str.Replace("ICMSSN900", "ICMS00");
                      str = str.Replace("ICMSST", "ICMS00");
                      doc.LoadXml(str);
                    }

                    // Takes the j-th ICMS00 in the whole document and pairs it with the j-th det
                    // by position. The pairing only lines up when each det holds exactly one ICMS
                    // group.
                    XmlNode child2 = doc.GetElementsByTagName("ICMS00")[j];
                    XmlDocument docChild3 = new XmlDocument();
                    docChild3.InnerXml = child2.OuterXml;
                    if (docChild3.GetElementsByTagName("orig").Count == 0)
                    {
                      addElement("<orig />", doc, child2);
                    }
                    if (docChild3.GetElementsByTagName("CST").Count == 0)
                    {
                      // A missing CST takes the code worked out above for this item.
                      if (cstT == null || cstT == "")
                      {
                        addElement("<CST />", doc, child2);
                      }
                      else
                      {
                        addElement("<CST>" + cstT + "</CST>", doc, child2);
                      }
                    }
                    if (docChild3.GetElementsByTagName("modBC").Count == 0)
                    {
                      addElement("<modBC />", doc, child2);
                    }
                    if (docChild3.GetElementsByTagName("vBC").Count == 0)
                    {
                      // vBC gets 0.0 rather than staying empty, unlike the other fields filled in
                      // here.
                      addElement("<vBC>0.0</vBC>", doc, child2);
                    }
                    if (docChild3.GetElementsByTagName("pICMS").Count == 0)
                    {
                      addElement("<pICMS />", doc, child2);
                    }
                    if (docChild3.GetElementsByTagName("vICMS").Count == 0)
                    {
                      addElement("<vICMS />", doc, child2);
                    }
                  }
                }
              }
            }
          }
          else
          {
            // With no det, one placeholder item numbered 1 is added, with empty product fields and
            // a zeroed ICMS00 block.
            addElement("<det nItem=\"1\"><prod><cProd/><cEAN /><xProd/><CFOP/><uCom/><qCom/><vUnCom/><vProd/><cEANTrib /><uTrib/><qTrib/><vUnTrib/></prod><imposto><ICMS><ICMS00><orig/><CST/><modBC/><vBC>0.0</vBC><pICMS/><vICMS/></ICMS00></ICMS></imposto></det>", doc, doc.GetElementsByTagName("infNFe")[0]);
          }

          list = doc.GetElementsByTagName("total");
          if (list.Count > 0)
          {
            for (int j = 0; j < list.Count; j++)
            {
              XmlDocument docChild = new XmlDocument();
              docChild.InnerXml = list[j].OuterXml;
              // Missing ICMSTot amounts default to 0.
              if (docChild.GetElementsByTagName("ICMSTot").Count == 0)
              {
                addElement("<ICMSTot><vBC>0</vBC><vICMS>0</vICMS><vBCST>0</vBCST><vST>0</vST><vProd>0</vProd><vFrete>0</vFrete><vSeg>0</vSeg><vDesc>0</vDesc><vII>0</vII><vIPI>0</vIPI><vPIS>0</vPIS><vCOFINS>0</vCOFINS><vOutro>0</vOutro><vNF>0</vNF></ICMSTot>", doc, list[j]);
              }
              else
              {
                XmlNodeList list2;
                // Scoped to this total element, so only its own ICMSTot is filled in.
                list2 = ((XmlElement)list[j]).GetElementsByTagName("ICMSTot");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  if (docChild2.GetElementsByTagName("vBC").Count == 0)
                  {
                    addElement("<vBC>0</vBC>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vICMS").Count == 0)
                  {
                    addElement("<vICMS>0</vICMS>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vBCST").Count == 0)
                  {
                    addElement("<vBCST>0</vBCST>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vST").Count == 0)
                  {
                    addElement("<vST>0</vST>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vProd").Count == 0)
                  {
                    addElement("<vProd>0</vProd>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vFrete").Count == 0)
                  {
                    addElement("<vFrete>0</vFrete>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vSeg").Count == 0)
                  {
                    addElement("<vSeg>0</vSeg>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vDesc").Count == 0)
                  {
                    addElement("<vDesc>0</vDesc>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vII").Count == 0)
                  {
                    addElement("<vII>0</vII>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vIPI").Count == 0)
                  {
                    addElement("<vIPI>0</vIPI>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vPIS").Count == 0)
                  {
                    addElement("<vPIS>0</vPIS>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vCOFINS").Count == 0)
                  {
                    addElement("<vCOFINS>0</vCOFINS>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vOutro").Count == 0)
                  {
                    addElement("<vOutro>0</vOutro>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vNF").Count == 0)
                  {
                    addElement("<vNF>0</vNF>", doc, list2[i2]);
                  }
                }
              }
              // Missing ISSQNtot fields are left empty rather than zeroed. A new ISSQNtot is
              // appended as the last child of total.
              if (docChild.GetElementsByTagName("ISSQNtot").Count == 0)
              {
                addElement("<ISSQNtot><vServ></vServ><vBC></vBC><vISS></vISS><vPIS></vPIS><vCOFINS></vCOFINS></ISSQNtot>", doc, list[j]);
              }
              else
              {
                XmlNodeList list2;
                // A document-wide search: every ISSQNtot is filled in.
                list2 = doc.GetElementsByTagName("ISSQNtot");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  if (docChild2.GetElementsByTagName("vServ").Count == 0)
                  {
                    addElement("<vServ />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vBC").Count == 0)
                  {
                    addElement("<vBC/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vISS").Count == 0)
                  {
                    addElement("<vISS/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vPIS").Count == 0)
                  {
                    addElement("<vPIS/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("vCOFINS").Count == 0)
                  {
                    addElement("<vCOFINS/>", doc, list2[i2]);
                  }
                }
              }
            }
          }
          else
          {
            // Skeleton for a document with no total: zeroed ICMSTot followed by an empty ISSQNtot.
            addElement("<total><ICMSTot><vBC>0</vBC><vICMS>0</vICMS><vBCST>0</vBCST><vST>0</vST><vProd>0</vProd><vFrete>0</vFrete><vSeg>0</vSeg><vDesc>0</vDesc><vII>0</vII><vIPI>0</vIPI><vPIS>0</vPIS><vCOFINS>0</vCOFINS><vOutro>0</vOutro><vNF>0</vNF></ICMSTot><ISSQNtot><vServ></vServ><vBC></vBC><vISS></vISS><vPIS></vPIS><vCOFINS></vCOFINS></ISSQNtot></total>", doc, doc.GetElementsByTagName("infNFe")[0]);
          }

          list = doc.GetElementsByTagName("transp");
          if (list.Count > 0)
          {
            for (int j = 0; j < list.Count; j++)
            {
              XmlDocument docChild = new XmlDocument();
              docChild.InnerXml = list[j].OuterXml;
              if (docChild.GetElementsByTagName("modFrete").Count == 0)
              {
                addElement("<modFrete/>", doc, list[j]);
              }
              // A missing transporta gets a full empty skeleton. An existing one is filled in
              // through a document-wide search, as are veicTransp and vol below.
              if (docChild.GetElementsByTagName("transporta").Count == 0)
              {
                addElement("<transporta><CNPJ/><xNome/><IE/><xEnder/><xMun/><UF/></transporta>", doc, list[j]);
              }
              else
              {
                XmlNodeList list2;
                list2 = doc.GetElementsByTagName("transporta");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  if (docChild2.GetElementsByTagName("CNPJ").Count == 0)
                  {
                    addElement("<CNPJ />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xNome").Count == 0)
                  {
                    addElement("<xNome/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("IE").Count == 0)
                  {
                    addElement("<IE/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xEnder").Count == 0)
                  {
                    addElement("<xEnder/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("xMun").Count == 0)
                  {
                    addElement("<xMun/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("UF").Count == 0)
                  {
                    addElement("<UF/>", doc, list2[i2]);
                  }
                }

              }
              if (docChild.GetElementsByTagName("veicTransp").Count == 0)
              {
                addElement("<veicTransp><placa/><UF/><RNTC/></veicTransp>", doc, list[j]);
              }
              else
              {
                XmlNodeList list2;
                list2 = doc.GetElementsByTagName("veicTransp");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  if (docChild2.GetElementsByTagName("placa").Count == 0)
                  {
                    addElement("<placa />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("UF").Count == 0)
                  {
                    addElement("<UF/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("RNTC").Count == 0)
                  {
                    addElement("<RNTC/>", doc, list2[i2]);
                  }
                }
              }
              // Weights default to 0; every other volume field stays empty.
              if (docChild.GetElementsByTagName("vol").Count == 0)
              {
                addElement("<vol><qVol/><esp/><marca/><nVol/><pesoL>0</pesoL><pesoB>0</pesoB></vol>", doc, list[j]);
              }
              else
              {
                XmlNodeList list2;
                list2 = doc.GetElementsByTagName("vol");
                for (int i2 = 0; i2 < list2.Count; i2++)
                {
                  XmlDocument docChild2 = new XmlDocument();
                  docChild2.InnerXml = list2[i2].OuterXml;
                  if (docChild2.GetElementsByTagName("qVol").Count == 0)
                  {
                    addElement("<qVol />", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("esp").Count == 0)
                  {
                    addElement("<esp/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("marca").Count == 0)
                  {
                    addElement("<marca/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("nVol").Count == 0)
                  {
                    addElement("<nVol/>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("pesoL").Count == 0)
                  {
                    addElement("<pesoL>0</pesoL>", doc, list2[i2]);
                  }
                  if (docChild2.GetElementsByTagName("pesoB").Count == 0)
                  {
                    addElement("<pesoB>0</pesoB>", doc, list2[i2]);
                  }
                }
              }
            }
          }
          else
          {
            // Skeleton for a document with no transp, appended under the first infNFe.
            addElement("<transp><modFrete /><transporta><CNPJ /><xNome /><IE /><xEnder /><xMun /><UF /></transporta><veicTransp><placa /><UF /><RNTC /></veicTransp><vol><qVol /><esp /><marca /><nVol /><pesoL >0</pesoL><pesoB>0</pesoB></vol></transp>", doc, doc.GetElementsByTagName("infNFe")[0]);
          }
          list = doc.GetElementsByTagName("cobr");
          if (list.Count > 0)
          {
            XmlNodeList list2;
            // dup is looked up across the whole document, not only inside this cobr. Only dup
            // entries are filled in; fat is left as it is.
            list2 = doc.GetElementsByTagName("dup");
            if (list2.Count > 0)
            {
              for (int i2 = 0; i2 < list2.Count; i2++)
              {
                XmlDocument docChild2 = new XmlDocument();
                docChild2.InnerXml = list2[i2].OuterXml;
                if (docChild2.GetElementsByTagName("nDup").Count == 0)
                {
                  addElement("<nDup/>", doc, list2[i2]);
                }
                if (docChild2.GetElementsByTagName("dVenc").Count == 0)
                {
                  addElement("<dVenc/>", doc, list2[i2]);
                }
                if (docChild2.GetElementsByTagName("vDup").Count == 0)
                {
                  addElement("<vDup></vDup>", doc, list2[i2]);
                }
              }
            }
            else
            {
              // A cobr with no dup gets one dup numbered 0 under the first cobr.
              addElement("<dup><nDup>0</nDup><dVenc></dVenc><vDup></vDup></dup>", doc, doc.GetElementsByTagName("cobr")[0]);
            }
          }
          else
          {
            // With no cobr, a skeleton holding an empty fat and one empty dup is added.
            addElement("<cobr><fat><nFat></nFat><vOrig></vOrig><vLiq></vLiq></fat><dup><nDup></nDup><dVenc></dVenc><vDup></vDup></dup></cobr>", doc, doc.GetElementsByTagName("infNFe")[0]);
          }

            // Any existing infAdFisco is renamed infAdFisco2 first, and only then does infCpl take
            // the name infAdFisco. Example: <infAdFisco>A</infAdFisco><infCpl>B</infCpl> becomes
            // <infAdFisco2>A</infAdFisco2><infAdFisco>B</infAdFisco>. In the opposite order, the
            // renamed infCpl would also be turned into infAdFisco2.
            string parsingStringXml1 = doc.OuterXml;
            parsingStringXml1 = parsingStringXml1.Replace("infAdFisco", "infAdFisco2");
            parsingStringXml1 = parsingStringXml1.Replace("infCpl", "infAdFisco");
            doc.LoadXml(parsingStringXml1);

            list = doc.GetElementsByTagName("infAdic");
            if (list.Count > 0)
            {
                for (int i2 = 0; i2 < list.Count; i2++)
                {
                    XmlDocument docChild2 = new XmlDocument();
                    docChild2.InnerXml = list[i2].OuterXml;
                    // Guarantees an infAdFisco in each infAdic. After the renaming above, it is
                    // present whenever infCpl was.
                    if (docChild2.GetElementsByTagName("infAdFisco").Count == 0)
                    {
                        addElement("<infAdFisco/>", doc, list[i2]);
                    }
        
                }
            }
            else
            {
                // With no infAdic, one holding an empty infAdFisco is added under the first
                // infNFe.
                addElement("<infAdic><infAdFisco /></infAdic>", doc, doc.GetElementsByTagName("infNFe")[0]);
            }

          try
          {
            // Takes the first IM in document order. When none exists, the access throws and IM
            // becomes null.
            IM = doc.GetElementsByTagName("IM")[0].InnerText;
        
          }
          catch (Exception)
          {

            IM = null;

          }

          try
          {
            // Takes the last vServ in document order. An empty element yields an empty string, not
            // null. When there are no vServ elements, Count-1 is -1, the access throws, and the
            // value is null.
            vServ = doc.GetElementsByTagName("vServ")[doc.GetElementsByTagName("vServ").Count-1].InnerText;

          }
          catch (Exception)
          {

            vServ = null;

          }

          try
          {
            // The last vBC in the whole document wins, whichever section it sits in, so its source
            // depends on element order. Items and ICMSTot come before an ISSQNtot appended at the
            // end of total.
            vBC = doc.GetElementsByTagName("vBC")[doc.GetElementsByTagName("vBC").Count-1].InnerText;

          }
          catch (Exception)
          {

            vBC = null;

          }

          try
          {
            // Same last-occurrence rule as vServ.
            vISS = doc.GetElementsByTagName("vISS")[doc.GetElementsByTagName("vISS").Count-1].InnerText;

          }
          catch (Exception)
          {

            vISS = null;

          }

          // Fragments parsed by addElement carry no namespace, so serializing them under a
          // namespaced parent writes xmlns="" on them. Stripping that text leaves the added
          // elements in the parent's default namespace once the file is read back.
          string xmlNFe = doc.OuterXml.Replace(" xmlns=\"\"", "");

          // The check also creates the folder when it is missing, so the FileStream below can open
          // its path.
          if (VerificaSeExisteArquivoXML())
          {
            File.Delete(Caminho + "/" + NomeXML);
          }

          // StreamWriter writes with its default encoding and adds a trailing newline. Closing the
          // writer flushes it before the stream is closed.
          FileStream FileNFe = new FileStream(Caminho + "/" + NomeXML, FileMode.Create);
          StreamWriter SWNFe = new StreamWriter(FileNFe);
          SWNFe.WriteLine("{0}", xmlNFe);
          SWNFe.Close();
          FileNFe.Close();

          return true;

        }
      }
      catch (Exception e)
      {
        MessageBox.Show(e.Message);
        return false;
      }

      // Reached only when the input is null or blank.
      return false;
    }

    /// <summary>
    /// Builds the protocol text from the receipt XML: the first nProt, then, if dhRecbto exists, "
    /// - " followed by its date as day/month/year and its time as HH:mm, cut at fixed positions.
    /// Example: a value laid out as yyyy-MM-ddTHH:mm:ss gives "nProt - dd/MM/yyyy HH:mm". A
    /// dhRecbto shorter than 16 characters throws. Blank input returns an empty string.
    /// </summary>
    private string getRecData(string xmlRecebimento)
    {
      string nProt = "";
      if ((xmlRecebimento.Trim().Length > 0))
      {
        XmlDocument docResultado = new XmlDocument();
        docResultado.XmlResolver = null;
        docResultado.LoadXml(xmlRecebimento);
        XmlNodeList lista = docResultado.GetElementsByTagName("nProt");
        if (lista.Count > 0)
        {
          nProt = lista[0].InnerText.Trim();
        }

        lista = docResultado.GetElementsByTagName("dhRecbto");
        if (lista.Count > 0)
        {
          string dhRecbto = lista[0].InnerText.Trim();
          string dataRecibo = dhRecbto.Substring(8, 2) + "/" + dhRecbto.Substring(5, 2) + "/" + dhRecbto.Substring(0, 4);
          string horaRecibo = dhRecbto.Substring(11, 5);

          nProt = nProt + " - " + dataRecibo + " " + horaRecibo;
        }
      }
      return nProt;
    }

    /// <summary>
    /// Prints one copy of the report for the given XML. isView opens the printer dialog first. The
    /// receipt counts as a protocol only when "nRec" appears after its first character (IndexOf
    /// greater than 0); otherwise the fixed text "Sem Validade Fiscal" is printed. Nothing here
    /// catches report errors, so they propagate to the caller.
    /// </summary>
    public void imprime(string nfe,string xmlRecebimento, bool isView){
        if(trataGravaXML(nfe)){
            if(isView){
                this.setPrint();
            }
            string protocolo = "";
            // A new report for each call. This local hides the field, which only supplies the
            // printer name copied below.
            DanfePrint rpt = new DanfePrint();
            if(xmlRecebimento.IndexOf("nRec")>0){
                protocolo = this.getRecData(xmlRecebimento);
            }else{
                protocolo = "Sem Validade Fiscal";
            }
            rpt.PrintOptions.PrinterName = this.rpt.PrintOptions.PrinterName;
            // Each call adds one row to the image table. The data source is null if carregaIMG
            // failed.
            rpt.SetDataSource(carregaIMG());
            rpt.SetParameterValue("Protocolo", protocolo);
            rpt.SetParameterValue("vServT", vServ);
            rpt.SetParameterValue("vBCT", vBC);
            rpt.SetParameterValue("vISST", vISS);
            // One copy, no collation, and start and end page 0, which Crystal Reports treats as
            // all pages.
            rpt.PrintToPrinter(1, false, 0, 0);
            rpt.Close();
        }
    }
    
    /// <summary>
    /// Shows the shared dialog. Only OK changes the stored printer name; cancelling keeps the
    /// previous one.
    /// </summary>
    public void setPrint()
    {
      DialogResult result = printDialog.ShowDialog();
      if (result == DialogResult.OK)
      {
        this.rpt.PrintOptions.PrinterName = printDialog.PrinterSettings.PrinterName;
      }
    }

    /// <summary>
    /// Same preparation as imprime, but the result is written to nfe.pdf in the working folder.
    /// </summary>
    public void geraPDF(string xml, string xmlRecebimento,bool isView)
    {
        if (trataGravaXML(xml))
        {
          PDF(xmlRecebimento,isView);
        }
    }

    /// <summary>
    /// Builds the report with the same data source and parameters as imprime and exports it as PDF.
    /// Any exception is shown in a message box and is not rethrown. isView opens the file through
    /// the shell with its associated application.
    /// </summary>
    private void PDF(string xmlRecebimento,bool isView)
    {
        try
        {
            string protocolo = "";
            DanfePrint rpt = new DanfePrint();
            ExportOptions CrExportOptions;
            DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
            PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();

            // Makes sure the folder exists before export; trataGravaXML normally creates it
            // already.
            if (!VerificaSeExiste())
            {
                AdicionaPasta();
            } 

            CrDiskFileDestinationOptions.DiskFileName = Caminho+"/nfe.pdf";

            // Same protocol rule as in imprime.
            if(xmlRecebimento.IndexOf("nRec")>0){
                protocolo = getRecData(xmlRecebimento);
            }else{
                protocolo= "Sem Validade Fiscal";
            }
            rpt.SetDataSource(carregaIMG());
            rpt.SetParameterValue("Protocolo", protocolo);
            rpt.SetParameterValue("vServT", vServ);
            rpt.SetParameterValue("vBCT", vBC);
            rpt.SetParameterValue("vISST", vISS);
            // ExportOptions returns the report's own options object, so the assignments below
            // configure this report directly. The braces only form a block.
            CrExportOptions = rpt.ExportOptions;
            {
                CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                CrExportOptions.FormatOptions = CrFormatTypeOptions;
            }
            rpt.Export();
            rpt.Close();

            if(isView){
               System.Diagnostics.Process.Start(Caminho+"/nfe.pdf");
            }
                
            
        }
        catch(Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }
    }

    /// <summary>
    /// Code 128 set C encodes digits in pairs. The image is drawn 3575 by 455 pixels, black on
    /// white, and stored as JPG bytes. CreateTable then starts a fresh image table for this
    /// invoice.
    /// </summary>
    private void geraBarcode(string chave)
    {

      Barcode b = new Barcode();
      b.Encode(TYPE.CODE128C, chave, Color.Black, Color.White, 3575, 455);
      imgCodigoBarras = b.GetImageData(SaveTypes.JPG);
      CreateTable();
    }
    
    /// <summary>
    /// Creates a new DataSet on every call, discarding any rows from a previous report.
    /// </summary>
    private void CreateTable()
    {
      DsImages = new DataSet();
      DataTable Images = new DataTable("Images");
      Images.Columns.Add(new DataColumn("logo", typeof(Byte[])));
      Images.Columns.Add(new DataColumn("image", typeof(Byte[])));
      DsImages.Tables.Add(Images);
    }
    
    /// <summary>
    /// Adds one row holding the logo file bytes and the barcode bytes and returns the DataSet. The
    /// table is named Images but looked up as images; DataSet table lookup falls back to a
    /// case-insensitive match when there is no exact one. A missing or unreadable logo.jpg leaves
    /// logo unset. Any other failure returns null.
    /// </summary>
    private DataSet carregaIMG()
    {
      try
      {
        DataRow r;
        r = DsImages.Tables["images"].NewRow();
        try
        {
          FileStream fs = new FileStream(Caminho + "/logo.jpg", FileMode.Open);
          BinaryReader b = new BinaryReader(fs);
          // Reads the whole file in one call, converting the length to int through its string
          // form.
          r["logo"] = b.ReadBytes(Int32.Parse(b.BaseStream.Length.ToString()));
          fs.Close();
          b.Close();
        }
        catch (Exception) { }
        try
        {
          r["image"] = imgCodigoBarras;
        }
        catch (Exception) { }
        DsImages.Tables["images"].Rows.Add(r);
        return DsImages;
      }catch(Exception){
        return null;
      }
    }

    /// <summary>
    /// True when the working folder exists.
    /// </summary>
    private bool VerificaSeExiste()
    {
      
      if (Directory.Exists(Caminho))
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Creates the working folder only when it is missing.
    /// </summary>
    private void AdicionaPasta()
    {
      if (!(VerificaSeExiste()))
      {
        Directory.CreateDirectory(Caminho);
      }
    }

    /// <summary>
    /// Returns true only when the folder already existed and nfe.xml is in it. When the folder is
    /// missing, it is created and false is returned, so the folder always exists after this call.
    /// </summary>
    private bool VerificaSeExisteArquivoXML()
    {

        if (!(VerificaSeExiste()))
        {
            AdicionaPasta();
        }
        else if (File.Exists(Caminho + "/" + NomeXML))
        {
            return true;
        }

      return false;
    }
  }
}
