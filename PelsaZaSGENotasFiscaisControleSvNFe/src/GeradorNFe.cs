/*
 * Abstract base that turns an UnwrapperNFe data source into an NF-e XML file. Gerar creates a new
 * document with the NFe root and lets the subclass's infNFE build the body. It then writes the
 * contingency time and justification back through the data source and returns the file name and
 * the XML text. Inside infNFE, subclasses add elements with CriarElemento, which records empty
 * required fields in the data source's PossiveisErros table. They may also call GerarChaveAcesso
 * or GerarDigitoVerificador, which save the access key and cache its check digit.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>
	/// Base of the NF-e XML layouts: builds the NFe document from a data source (UnwrapperNFe); each layout writes infNFe.
	/// </summary>
	public abstract class GeradorNFe
	{
		public const string CNPJ_HOMOLOGACAO = "99999999000191";
		public const string XNOME_HOMOLOGACAO = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";

		private readonly UnwrapperNFe fonteDados;
		/// <summary>
		/// This is null until Gerar runs. The three-argument CriarElemento uses it, so that
		/// overload works only inside infNFE or after Gerar.
		/// </summary>
		private XmlDocument xmlNFe;
		/// <summary>
		/// GerarChaveAcesso fills this. While it is null, GerarDigitoVerificador builds the key
		/// first.
		/// </summary>
		private string digitoVerificador;

		protected GeradorNFe(UnwrapperNFe fonteDados)
		{
			this.fonteDados = fonteDados;
		}

		protected UnwrapperNFe FonteDados { get { return fonteDados; } }

		protected XmlDocument XmlNFe { get { return xmlNFe; } }

		/// <summary>Messages (Mensagem, Tag, Valor) of the fields that may fail the validation of the file: the data source's table, shared with its own checks.</summary>
		public DataTable PossiveisErros { get { return fonteDados.PossiveisErros; } }

		protected abstract XmlElement infNFE();

		/// <summary>The NFe document: {"NomeArquivo", "Arquivo"}.</summary>
		public Hashtable Gerar()
		{
			// Each call starts a new document, replacing the one an earlier call built.
			xmlNFe = new XmlDocument();
			xmlNFe.AppendChild(xmlNFe.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlElement nfe = xmlNFe.CreateElement("NFe");
			nfe.SetAttribute("xmlns", "http://www.portalfiscal.inf.br/nfe");
			// infNFE runs after xmlNFe is assigned, so the subclass can create elements in this
			// document.
			nfe.AppendChild(infNFE());
			xmlNFe.AppendChild(nfe);
			// On every call, the justification has its accents removed, is trimmed and has its
			// inner runs of spaces collapsed before it is saved.
			fonteDados.SalvarContingencia(fonteDados.ContingenciaDataHora,
				ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(fonteDados.ContingenciaJustificativa).Trim()));
			Hashtable arquivo = new Hashtable(2);
			// For example, company "01", number 123 and series "1" give "01-123-1-", then the
			// entry/exit date as eight digits, day first, then ".xml".
			arquivo.Add("NomeArquivo", string.Format("{0}-{1}-{2}-{3}.xml", fonteDados.CodigoEmpresa, fonteDados.Numero, fonteDados.Serie, fonteDados.DataEntradaSaida.ToString("ddMMyyyy")));
			// This is the InnerXml of the whole document, so the XML declaration is included.
			arquivo.Add("Arquivo", xmlNFe.InnerXml);
			return arquivo;
		}

		public string GerarChaveAcesso()
		{
			ChaveAcessoNFe chave = new ChaveAcessoNFe(fonteDados.EmitenteCodigoUF, fonteDados.DataEmissao, fonteDados.EmitenteCNPJ, fonteDados.Modelo,
				fonteDados.Serie, fonteDados.Numero, fonteDados.FormaEmissao, fonteDados.CodigoNumerico);
			// Each call computes the key again and saves it again through the data source.
			digitoVerificador = chave.DigitoVerificador;
			fonteDados.SalvarChaveAcessoNFe(chave.ToString());
			return chave.ToString();
		}

		protected string GerarDigitoVerificador()
		{
			if (digitoVerificador == null)
				GerarChaveAcesso();
			return digitoVerificador;
		}

		protected void MemorizarPossivelErro(string mensagem, string tag, string valor, TipoMensagem tipo)
		{
			// The row's columns go in the order Mensagem, Tag, Valor.
			PossiveisErros.Rows.Add(mensagem, tag, valor);
		}

		protected XmlElement CriarElemento(XmlElement pai, string nome, string texto)
		{
			// This overload always appends the element, even when it is empty, and never records a
			// warning.
			return CriarElemento(xmlNFe, pai, nome, texto, false, false);
		}

		protected XmlElement CriarElemento(XmlDocument xmldoc, XmlElement pai, string nome, string texto, bool somenteSePreenchido, bool problemaSeNaoPreenchido)
		{
			texto = texto ?? string.Empty;
			XmlElement elemento = xmldoc.CreateElement(nome);
			// Emptiness is judged on the Formatar result, but the raw text is what gets written.
			bool preenchido = Formatar(texto) != string.Empty;
			// A skipped element is still returned, detached from pai, so any children added to it
			// never reach the document.
			if (!somenteSePreenchido || preenchido)
			{
				elemento.InnerText = texto;
				pai.AppendChild(elemento);
			}
			if (problemaSeNaoPreenchido && !preenchido)
				MemorizarPossivelErro("Campo não preenchido: " + fonteDados.Traduzir(nome), pai.Name + "/" + nome, texto, TipoMensagem.AVISO);
			return elemento;
		}

		/// <summary>pathBackup/urlBackup of the issuing company, when set.</summary>
		public void AcrescentarTagsBackup(XmlDocument xmldoc, XmlElement pai)
		{
			fonteDados.AcrescentarTagsBackup(xmldoc, pai);
		}

		public void AcrescentarTagsEmailPartesInteressadas(XmlDocument xmldoc, XmlElement pai)
		{
			fonteDados.AcrescentarTagsEmailPartesInteressadas(xmldoc, pai);
		}

		/// <summary>The issuer's mail server tags, when its NF-e mail settings are complete.</summary>
		protected void AcrescentarTagsUsoSMTP(XmlDocument xmldoc, XmlElement pai)
		{
			fonteDados.AcrescentarTagsUsoSMTP(xmldoc, pai);
		}

		/// <summary>dest/email carries the recipient's address whenever it has one.</summary>
		protected virtual bool IncluirEmailCliente { get { return true; } }

		protected bool EhCstPisCofinsAliq(string cst)
		{
			return fonteDados.Produtos.EhCstPisCofinsAliq(cst);
		}

		protected bool EhCstPisCofinsNT(string cst)
		{
			return fonteDados.Produtos.EhCstPisCofinsNT(cst);
		}

		protected bool EhCstPisCofinsOutras(string cst)
		{
			return fonteDados.Produtos.EhCstPisCofinsOutras(cst);
		}

		public static string Formatar(string valor)
		{
			return ControleNotaFiscalEletronica.Formatar(valor ?? string.Empty);
		}

		public static string Formatar(string valor, int tamanho)
		{
			return ManipuladorString.ObterSubstring(Formatar(valor), tamanho);
		}

		public static string FormatarValor(decimal valor)
		{
			return ControleNotaFiscalEletronica.FormatarValor(valor);
		}

		public static string FormatarValor(decimal valor, int casasDecimais)
		{
			return ControleNotaFiscalEletronica.FormatarValor(valor, casasDecimais);
		}

		/// <summary>A rate with the decimals the layout fixes for percentages (4).</summary>
		public static string FormatarPercentual(decimal valor)
		{
			return FormatarValor(valor, 4);
		}

		public static string FormatarDataHoraZona(DateTime dataHora)
		{
			return ControleNotaFiscalEletronica.FormatarDataHoraZona(dataHora);
		}

		/// <summary>Date plus an "HH:mm[:ss]" time.</summary>
		public static string FormatarDataHoraZona(DateTime data, string hora)
		{
			TimeSpan horario;
			if (!string.IsNullOrEmpty(hora) && TimeSpan.TryParse(hora, out horario))
				data = data.Date.Add(horario);
			return FormatarDataHoraZona(data);
		}

		/// <summary>The enum's numeric code, as the layout writes it.</summary>
		public static string FormatarEnum(Enum valor)
		{
			// For example, Ambiente.HOMOLOGACAO gives "2" and ConsumidorFinal.NAO gives "0".
			return Convert.ToInt32(valor).ToString();
		}

		protected static string FormatarPlaca(string placa)
		{
			// For example, "ABC-1234" becomes "ABC1234", and null becomes empty.
			return placa == null ? string.Empty : placa.Replace("-", string.Empty).Replace(" ", string.Empty);
		}

		/// <summary>Digits only, at most 14.</summary>
		protected static string FormatarTelefone(string telefone)
		{
			return ManipuladorString.ObterSubstring(ManipuladorString.RetornaTextoSemFormatacao(telefone ?? string.Empty), 14);
		}
	}
}
