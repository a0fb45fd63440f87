/*
 * Merges a signed, transmitted NFe with the SEFAZ response into a new nfeProc document. It first
 * requires exactly one NFe element, exactly one protNFe element and a versao attribute on protNFe,
 * throwing ArgumentException otherwise. The result has a UTF-8 declaration and an nfeProc root
 * carrying the portal namespace and the protocol's version. Below the root sit deep copies of NFe
 * and then protNFe, so neither input document is changed.
 */
using System;
using System.Xml;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
    public static class GeradorXmlNFeAutorizada
    {
        public static XmlDocument GerarXmlNFeAutorizada(XmlDocument nfeAssinadaTransmitida, XmlDocument retornoSefazComProtocoloAutorizacao)
        {
            if (nfeAssinadaTransmitida == null || retornoSefazComProtocoloAutorizacao == null) {
                throw new ArgumentNullException();
            }

            // GetElementsByTagName searches at any depth by qualified name, so nested matches
            // count toward the uniqueness checks below.
            var nfes = nfeAssinadaTransmitida.GetElementsByTagName("NFe");
            var protNfeSefaz = retornoSefazComProtocoloAutorizacao.GetElementsByTagName("protNFe");

            if (nfes.Count != 1) {
                throw new ArgumentException("tag NFe não encontrada como única");
            }

            if (protNfeSefaz.Count != 1) {
                throw new ArgumentException("tag protNFe não encontrada como única");
            }

            if (protNfeSefaz[0].Attributes.Count < 1 || protNfeSefaz[0].Attributes["versao"] == null) {
                throw new ArgumentException("atributo versao não encontrado na tag protNFe");
            }

            XmlDocument nfeAutorizada = new XmlDocument();
            // The declaration is appended before the root, so it is the first child of the
            // document.
            nfeAutorizada.AppendChild(nfeAutorizada.CreateXmlDeclaration("1.0", "UTF-8", null));

            XmlAttribute xmlns = nfeAutorizada.CreateAttribute("xmlns");
            xmlns.Value = "http://www.portalfiscal.inf.br/nfe";

            XmlAttribute versao = nfeAutorizada.CreateAttribute("versao");
            // The version is copied from the protocol, not from the NFe element.
            versao.Value = protNfeSefaz[0].Attributes["versao"].InnerText;

            XmlElement nfeProc = nfeAutorizada.CreateElement("nfeProc");
            nfeProc.Attributes.Append(xmlns);
            nfeProc.Attributes.Append(versao);

            // ImportNode with deep copying clones each element into the new document; NFe is
            // appended before protNFe, fixing their order inside nfeProc.
            nfeProc.AppendChild(nfeAutorizada.ImportNode(nfes[0], true));
            nfeProc.AppendChild(nfeAutorizada.ImportNode(protNfeSefaz[0], true));

            nfeAutorizada.AppendChild(nfeProc);

            return nfeAutorizada;
        }
    }
}
