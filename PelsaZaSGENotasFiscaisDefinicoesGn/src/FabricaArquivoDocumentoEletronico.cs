/*
 * Reads a parsed NF-e XML into one WrapperNFeXML per NFe element anywhere in the tree, so a lone
 * NFe, an nfeProc or a batch all work. Each field comes from the first matching descendant through
 * Texto, trimmed, or empty when absent.
 */
using System;
using System.Globalization;
using System.Xml;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Lê um XML de NF-e (NFe, nfeProc ou lote) e devolve seus documentos: uma WrapperNFeXML para cada elemento NFe.</summary>
	public static class FabricaArquivoDocumentoEletronico
	{
		public static ArquivoDocumentoEletronico Fabricar(XmlDocument xml)
		{
			XmlNodeList nfes = xml.GetElementsByTagName("NFe");
			if (nfes.Count == 0)
				throw new ArgumentException("O XML não contém NF-e.");
			ArquivoDocumentoEletronico arquivo = new ArquivoDocumentoEletronico();
			foreach (XmlElement nfe in nfes)
			{
				XmlDocument documento = xml;
				// A lone NFe keeps the whole input document; in a batch each NFe is deep-copied
				// into its own document, so its wrapper holds only that note.
				if (nfes.Count > 1)
				{
					documento = new XmlDocument();
					documento.AppendChild(documento.ImportNode(nfe, true));
				}
				XmlElement inf = (XmlElement)nfe.GetElementsByTagName("infNFe")[0];
				// A missing infNFe gives an empty key, and a leading "NFe" on the Id is dropped
				// below.
				string chave = inf == null ? "" : inf.GetAttribute("Id");
				arquivo.DocumentosEletronicos.Add(new WrapperNFeXML
				{
					Numero = Texto(nfe, "nNF"),
					Serie = Texto(nfe, "serie"),
					ChaveAcesso = chave.StartsWith("NFe") ? chave.Substring(3) : chave,
					DataEmissao = Data(Texto(nfe, "dhEmi").Length > 0 ? Texto(nfe, "dhEmi") : Texto(nfe, "dEmi")),
					EmitenteRazaoSocial = nfe.GetElementsByTagName("emit").Count > 0 ? Texto((XmlElement)nfe.GetElementsByTagName("emit")[0], "xNome") : "",
					Xml = documento
				});
			}
			return arquivo;
		}

		private static string Texto(XmlElement pai, string tag)
		{
			XmlNodeList nos = pai.GetElementsByTagName(tag);
			return nos.Count == 0 ? "" : nos[0].InnerText.Trim();
		}

		/// <summary>"aaaa-mm-dd" (layout 2.00) ou "aaaa-mm-ddThh:mm:ss-03:00": a data e hora como escritas, sem converter o fuso.</summary>
		private static DateTime Data(string texto)
		{
			if (texto.Length == 0)
				return DateTime.MinValue;
			// Longer text keeps its written clock time, so a dhEmi at 08:00 with offset -03:00
			// gives 08:00 and the offset is discarded.
			return texto.Length > 10 ? DateTimeOffset.Parse(texto, CultureInfo.InvariantCulture).DateTime : DateTime.ParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture);
		}
	}
}
