/*
 * Renders an authorised NF-e XML into an A4 PDF of one or more pages with PdfSharp and returns its
 * bytes. GerarPdf moves one y cursor down the page: first a two-box header, then full-width
 * labelled boxes from Campo, then a product table whose rows Linha draws, and last the totals
 * boxes. Every value is read by tag name through Elemento and T. These search all descendants and
 * turn a missing element into empty text, so a sparse XML gives blank fields rather than errors.
 * The fonts are fields that GerarPdf sets at its start, so the drawing helpers work only after
 * that point.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>The DANFE (PDF) of an authorised NF-e, drawn from its XML: issuer, number/series, access key, protocol, recipient, items, totals, carrier and notes.</summary>
	public class GeradorDanfe
	{
		/// <summary>
		/// Sizes are in points. A4 is 595 wide, so 28 + 539 + 28 spans the page, and LINHA is the
		/// height of one table row.
		/// </summary>
		private const double MARGEM = 28, LARGURA = 539, LINHA = 11;
		/// <summary>
		/// Numbers are printed in Brazilian style, so 1234.5 with "N2" prints as "1.234,50".
		/// </summary>
		private static readonly CultureInfo PTBR = new CultureInfo("pt-BR");
		private readonly XmlDocument xml;
		private XFont normal, negrito, titulo, pequena;

		public GeradorDanfe(XmlDocument xml)
		{
			this.xml = xml;
		}

		public byte[] GerarPdf()
		{
			// The font resolver is process-wide, and it is set only when none exists, so a
			// resolver the host installed is kept.
			if (GlobalFontSettings.FontResolver == null)
				GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
			normal = new XFont("Arial", 8);
			negrito = new XFont("Arial", 8, XFontStyleEx.Bold);
			titulo = new XFont("Arial", 12, XFontStyleEx.Bold);
			pequena = new XFont("Arial", 6);
			// The first infNFe anywhere in the document is taken, so both a bare NFe and an
			// nfeProc wrapper work. XmlNodeList's indexer gives null when there is none, and the
			// next check turns that into an ArgumentException.
			XmlElement nfe = (XmlElement)xml.GetElementsByTagName("infNFe")[0];
			if (nfe == null)
				throw new ArgumentException("O XML não contém NF-e.");
			PdfDocument pdf = new PdfDocument();
			XGraphics g = NovaPagina(pdf);
			double y = MARGEM;
			// A missing dest gives null, and Elemento and T on null give empty text, so the
			// recipient box prints blank.
			XmlElement emit = Elemento(nfe, "emit"), dest = Elemento(nfe, "dest");
			Caixa(g, MARGEM, y, 340, 70);
			g.DrawString(T(emit, "xNome"), negrito, XBrushes.Black, new XRect(MARGEM + 4, y + 4, 332, 12), XStringFormats.TopLeft);
			g.DrawString(Endereco(Elemento(emit, "enderEmit")), normal, XBrushes.Black, new XRect(MARGEM + 4, y + 20, 332, 12), XStringFormats.TopLeft);
			g.DrawString("CNPJ " + T(emit, "CNPJ") + "   IE " + T(emit, "IE"), normal, XBrushes.Black, new XRect(MARGEM + 4, y + 32, 332, 12), XStringFormats.TopLeft);
			// The right box takes the rest of the width, 539 - 340 = 199 points.
			Caixa(g, MARGEM + 340, y, LARGURA - 340, 70);
			g.DrawString("DANFE", titulo, XBrushes.Black, new XRect(MARGEM + 344, y + 2, 190, 14), XStringFormats.TopCenter);
			g.DrawString("Documento Auxiliar da Nota Fiscal Eletrônica", pequena, XBrushes.Black, new XRect(MARGEM + 344, y + 18, 190, 8), XStringFormats.TopCenter);
			// Only a tpNF of "0" prints Entrada; any other value, including a missing tag, prints
			// Saída.
			g.DrawString((T(nfe, "tpNF") == "0" ? "0 - Entrada" : "1 - Saída") + "   Nº " + T(nfe, "nNF") + "   Série " + T(nfe, "serie"), negrito, XBrushes.Black,
				new XRect(MARGEM + 344, y + 32, 190, 12), XStringFormats.TopCenter);
			y += 74;
			y = Campo(g, y, "CHAVE DE ACESSO", Agrupar(ChaveAcesso(nfe)));
			// nProt and dhRecbto are searched in the whole document, beside infNFe. When both are
			// absent, Trim leaves the field empty.
			y = Campo(g, y, "PROTOCOLO DE AUTORIZAÇÃO DE USO", (T(xml.DocumentElement, "nProt") + "  " + T(xml.DocumentElement, "dhRecbto")).Trim());
			y = Campo(g, y, "NATUREZA DA OPERAÇÃO", T(nfe, "natOp"));
			// CNPJ and CPF are joined with no separator, so whichever of the two is present is the
			// one shown.
			y = Campo(g, y, "DESTINATÁRIO / REMETENTE", T(dest, "xNome") + "   CNPJ/CPF " + T(dest, "CNPJ") + T(dest, "CPF") + "   " + Endereco(Elemento(dest, "enderDest")));
			// dhEmi and dEmi are joined so that whichever exists is used, and splitting at 'T'
			// drops the time part of a dhEmi value.
			y = Campo(g, y, "DATA DE EMISSÃO", (T(nfe, "dhEmi") + T(nfe, "dEmi")).Split('T')[0]);
			g.DrawString("DADOS DOS PRODUTOS / SERVIÇOS", negrito, XBrushes.Black, MARGEM, y + 9);
			y += 12;
			// These are the left offsets of the eight columns, relative to MARGEM. Linha closes
			// the last column at LARGURA, so V. TOTAL is 539 - 470 = 69 points wide.
			double[] colunas = { 0, 50, 250, 295, 325, 350, 405, 470 };
			string[] titulos = { "CÓDIGO", "DESCRIÇÃO", "NCM", "CFOP", "UN", "QUANT.", "V. UNIT.", "V. TOTAL" };
			Linha(g, y, colunas, titulos, pequena);
			y += LINHA;
			foreach (XmlElement prod in nfe.GetElementsByTagName("prod"))
			{
				// 842 is the A4 height in points. Once y passes 842 - 28 - 140 = 674, a new page
				// starts with the column titles repeated, and the totals land on the page of the
				// last row.
				if (y > 842 - MARGEM - 140)
				{
					g = NovaPagina(pdf);
					y = MARGEM;
					Linha(g, y, colunas, titulos, pequena);
					y += LINHA;
				}
				// Quantities and unit prices keep four decimals; the line total keeps two.
				Linha(g, y, colunas, new string[] { T(prod, "cProd"), T(prod, "xProd"), T(prod, "NCM"), T(prod, "CFOP"), T(prod, "uCom"),
					Numero(T(prod, "qCom"), "N4"), Numero(T(prod, "vUnCom"), "N4"), Numero(T(prod, "vProd"), "N2") }, normal);
				y += LINHA;
			}
			y += 4;
			// Without ICMSTot every total reads as empty text, and Numero prints that as "0,00".
			XmlElement tot = Elemento(nfe, "ICMSTot");
			y = Campo(g, y, "CÁLCULO DO IMPOSTO", "Base ICMS " + Numero(T(tot, "vBC"), "N2") + "   ICMS " + Numero(T(tot, "vICMS"), "N2") + "   Base ST " + Numero(T(tot, "vBCST"), "N2") +
				"   ICMS ST " + Numero(T(tot, "vST"), "N2") + "   Produtos " + Numero(T(tot, "vProd"), "N2") + "   Frete " + Numero(T(tot, "vFrete"), "N2") + "   Seguro " +
				Numero(T(tot, "vSeg"), "N2") + "   Desconto " + Numero(T(tot, "vDesc"), "N2") + "   IPI " + Numero(T(tot, "vIPI"), "N2"));
			y = Campo(g, y, "VALOR TOTAL DA NOTA", Numero(T(tot, "vNF"), "N2"));
			y = Campo(g, y, "TRANSPORTADOR", T(Elemento(nfe, "transporta"), "xNome") + "   Frete por conta: " + T(nfe, "modFrete"));
			Campo(g, y, "INFORMAÇÕES COMPLEMENTARES", T(nfe, "infCpl"));
			using (MemoryStream saida = new MemoryStream())
			{
				pdf.Save(saida);
				return saida.ToArray();
			}
		}

		private static XGraphics NovaPagina(PdfDocument pdf)
		{
			PdfPage pagina = pdf.AddPage();
			pagina.Size = PdfSharp.PageSize.A4;
			return XGraphics.FromPdfPage(pagina);
		}

		private static void Caixa(XGraphics g, double x, double y, double w, double h)
		{
			g.DrawRectangle(XPens.Black, x, y, w, h);
		}

		/// <summary>A labelled box across the page; returns the y below it.</summary>
		private double Campo(XGraphics g, double y, string rotulo, string valor)
		{
			// The box is 22 points high. The label's baseline is 7 points down and the value's is
			// 18 points down, and the returned y leaves a 2-point gap.
			Caixa(g, MARGEM, y, LARGURA, 22);
			g.DrawString(rotulo, pequena, XBrushes.Black, MARGEM + 3, y + 7);
			// Text is not wrapped, so anything past 140 characters is cut.
			string texto = valor.Length > 140 ? valor.Substring(0, 140) : valor;
			g.DrawString(texto, normal, XBrushes.Black, MARGEM + 3, y + 18);
			return y + 24;
		}

		/// <summary>
		/// textos must hold at least as many entries as colunas.
		/// </summary>
		private static void Linha(XGraphics g, double y, double[] colunas, string[] textos, XFont fonte)
		{
			for (int i = 0; i < colunas.Length; i++)
			{
				double fim = i + 1 < colunas.Length ? colunas[i + 1] : LARGURA;
				g.DrawRectangle(XPens.Black, MARGEM + colunas[i], y, fim - colunas[i], LINHA);
				string texto = textos[i];
				// Characters are dropped from the end until the text fits the cell less 3 points.
				// One character is always kept, even when it still overflows.
				while (texto.Length > 1 && g.MeasureString(texto, fonte).Width > fim - colunas[i] - 3)
					texto = texto.Substring(0, texto.Length - 1);
				g.DrawString(texto, fonte, XBrushes.Black, MARGEM + colunas[i] + 2, y + LINHA - 3);
			}
		}

		private string ChaveAcesso(XmlElement nfe)
		{
			string id = nfe.GetAttribute("Id");
			// Id is "NFe" followed by the key, so the prefix is cut off. GetAttribute gives ""
			// when Id is absent, and then chNFe is read instead.
			return id.StartsWith("NFe") ? id.Substring(3) : T(xml.DocumentElement, "chNFe");
		}

		private static string Agrupar(string chave)
		{
			List<string> grupos = new List<string>();
			// The key is split into groups of four, so a 44-digit key gives 11 groups. A length
			// not divisible by 4 leaves a shorter last group: 10 characters give groups of 4, 4
			// and 2.
			for (int i = 0; i < chave.Length; i += 4)
				grupos.Add(chave.Substring(i, Math.Min(4, chave.Length - i)));
			return String.Join(" ", grupos.ToArray());
		}

		private static string Endereco(XmlElement e)
		{
			List<string> partes = new List<string>();
			// Empty parts are skipped. Trim('/') turns "xMun/" into "xMun" when UF is missing, and
			// turns "/" into "" when both are missing.
			foreach (string parte in new string[] { T(e, "xLgr"), T(e, "nro"), T(e, "xBairro"), (T(e, "xMun") + "/" + T(e, "UF")).Trim('/'), T(e, "CEP").Length > 0 ? "CEP " + T(e, "CEP") : "" })
				if (parte.Length > 0)
					partes.Add(parte);
			return String.Join(", ", partes.ToArray());
		}

		private static string Numero(string valor, string formato)
		{
			decimal d;
			// XML values use a dot as the decimal mark, so they are parsed with the invariant
			// culture. Empty text counts as 0, and text that does not parse is shown unchanged.
			return Decimal.TryParse(valor.Length == 0 ? "0" : valor, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d.ToString(formato, PTBR) : valor;
		}

		private static XmlElement Elemento(XmlElement pai, string tag)
		{
			// This returns the first descendant with that tag at any depth, not only a direct
			// child; a null parent gives null.
			return pai == null ? null : (XmlElement)pai.GetElementsByTagName(tag)[0];
		}

		private static string T(XmlElement pai, string tag)
		{
			XmlElement e = Elemento(pai, tag);
			return e == null ? "" : e.InnerText.Trim();
		}
	}
}
