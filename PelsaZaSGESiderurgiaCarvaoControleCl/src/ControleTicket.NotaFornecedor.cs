using System;
using System.Globalization;
using System.Xml;
using Brabevex.Client.Component.Atomics;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleCl
{
	/// <summary>
	/// The ticket screens' checks of the fields they leave to the controller (FrmTicketAntecipacao): each validates the text typed in
	/// its field and applies its rule, and throws (the message raised) when it refuses; the supplier's invoice (NFF fields) keeps its
	/// totals: net weight = gross - tare, total = volume x unit price + freight, ICMS = base x rate.
	/// </summary>
	public partial class ControleTicket
	{
		/// <summary>Message of package TicketCl: an invalid value (negative, or an issue date after today); a banned supplier is f-Carvao 9.</summary>
		public const short VALOR_INVALIDO = 8;

		private BrabevexField Campo(string nome)
		{
			return form.Compons[nome] as BrabevexField;
		}

		/// <summary>Validates the text typed in the field (false when the screen has no such field).</summary>
		private bool Digitado(string nome)
		{
			BrabevexField campo = Campo(nome);
			if (campo == null)
				return false;
			campo.Validate(Texto(campo));
			return true;
		}

		/// <summary>The text typed in the field's box.</summary>
		private static string Texto(BrabevexField campo)
		{
			if (campo is BrabevexText)
				return ((BrabevexText)campo).EKControl.Text;
			if (campo is BrabevexUserObject)
				return ((BrabevexUserObject)campo).EKControl.Text;
			return Convert.ToString(campo.EKValue);
		}

		private void Falhar(string pacote, short numero, string detalhe)
		{
			Thread.Exception.Raise(pacote, numero, detalhe);
			throw new InvalidOperationException(Thread.Exception.FullDescription);
		}

		private decimal Valor(string nome)
		{
			BrabevexField campo = Campo(nome);
			return campo == null || Utilidades.CampoNulo(campo) ? 0m : Utilidades.ObterValorCampoDecimal(campo);
		}

		private void ValidarNaoNegativo(string nome)
		{
			if (Digitado(nome) && Valor(nome) < 0)
				Falhar(PACOTE, VALOR_INVALIDO, Texto(Campo(nome)));
		}

		private void Preencher(string nome, object valor)
		{
			if (Campo(nome) != null)
				Utilidades.PreencherCampoFormulario(form, nome, valor, true);
		}

		/// <summary>Only an open ticket (situation B) may be changed on the advance screen.</summary>
		public bool VerificarTicketAberto()
		{
			BrabevexField situacao = Campo("Situacao");
			return situacao == null || Convert.ToString(situacao.PKValue) == "B";
		}

		public void ValidarContrato() { Digitado("Contrato"); }

		public void ValidarContrato2() { Digitado("Contrato2"); }

		public void ValidarNumeroAPEF() { Digitado("NumeroAPEF"); }

		/// <summary>The supplier typed; refused when it is banned (its reason in the message).</summary>
		public void ValidarFornecedor()
		{
			if (!Digitado("FornecedorCarvao") || obterInfoFornecedor == null)
				return;
			int id = Utilidades.ObterValorCampoInteiro(Campo("FornecedorCarvao"));
			if (id <= 0)
				return;
			BrabevexHashTable info = new BrabevexHashTable();
			info.LoadString(obterInfoFornecedor(id));
			string banido = Convert.ToString(info["PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"] ?? "");
			if (banido.Length > 0)
			{
				Utilidades.LimparComponente(Campo("FornecedorCarvao"));
				Falhar("f-Carvao", 9, "Motivo de banimento: " + banido);
			}
		}

		public void ValidarGuia() { ValidarGuia("Guia"); }

		public void ValidarGuiaSegunda() { ValidarGuia("SegundaGuia"); }

		/// <summary>The guide typed; a number that is no guide's key is looked up among the guides in transit.</summary>
		private void ValidarGuia(string nome)
		{
			BrabevexField campo = Campo(nome);
			if (campo == null)
				return;
			string texto = Texto(campo).Trim();
			try
			{
				campo.Validate(texto);
			}
			catch
			{
				string ek = texto.Length > 0 && tentarAdivinharGuia != null ? tentarAdivinharGuia(texto) : "";
				if (ek.Length == 0)
					throw;
				Thread.Exception.Clear();
				campo.Validate(ek);
			}
		}

		/// <summary>The invoice's number (NFF, or NFF2 when segunda); obrigatoria refuses an empty one (TicketCl 8).</summary>
		public void ValidarNFFNumero(bool segunda, bool obrigatoria)
		{
			string nome = (segunda ? "NFF2" : "NFF") + "Numero";
			ValidarNaoNegativo(nome);
			if (obrigatoria && Campo(nome) != null && Valor(nome) <= 0)
				Falhar(PACOTE, VALOR_INVALIDO, "Número da nota fiscal do fornecedor");
		}

		/// <summary>The invoice's issue date may not be after today (segunda: the second invoice, NFF2).</summary>
		public void ValidarNFFDataEmissao(bool segunda)
		{
			string nome = (segunda ? "NFF2" : "NFF") + "DataEmissao";
			if (!Digitado(nome))
				return;
			DateTime emissao = Utilidades.ObterValorCampoData(Campo(nome));
			if (emissao > DateTime.Today)
				Falhar(PACOTE, VALOR_INVALIDO, "Data de emissão posterior a hoje: " + Texto(Campo(nome)));
		}

		public void ValidarNFFPesoBruto(bool segunda) { ValidarNaoNegativo(P(segunda) + "PesoBruto"); CalcularPesoLiquidoNFF(P(segunda)); }

		public void ValidarNFFTara(bool segunda) { ValidarNaoNegativo(P(segunda) + "Tara"); CalcularPesoLiquidoNFF(P(segunda)); }

		public void ValidarNFFVolume(bool segunda) { ValidarNaoNegativo(P(segunda) + "Volume"); CalcularValorTotalNFF(P(segunda)); }

		public void ValidarNFFPrecoUnitario(bool segunda) { ValidarNaoNegativo(P(segunda) + "PrecoUnitario"); CalcularValorTotalNFF(P(segunda)); }

		public bool ValidarNFFFrete(bool segunda) { ValidarNaoNegativo(P(segunda) + "Frete"); CalcularValorTotalNFF(P(segunda)); return true; }

		public void ValidarNFFValorTotal(bool segunda) { ValidarNaoNegativo(P(segunda) + "ValorTotal"); CalcularICMSNFF(P(segunda)); }

		public void ValidarNFFBaseCalculoICMS(bool segunda) { ValidarNaoNegativo(P(segunda) + "BaseCalculoICMS"); CalcularICMSNFF(P(segunda)); }

		public void ValidarNFFAliquotaICMS(bool segunda) { ValidarNaoNegativo(P(segunda) + "AliquotaICMS"); CalcularICMSNFF(P(segunda)); }

		public void ValidarNFFValorICMS(bool segunda) { ValidarNaoNegativo(P(segunda) + "ValorICMS"); }

		private static string P(bool segunda)
		{
			return segunda ? "NFF2" : "NFF";
		}

		private void CalcularPesoLiquidoNFF(string p)
		{
			if (Valor(p + "PesoBruto") > 0 && Valor(p + "Tara") > 0)
				Preencher(p + "PesoLiquido", Valor(p + "PesoBruto") - Valor(p + "Tara"));
		}

		private void CalcularValorTotalNFF(string p)
		{
			if (Valor(p + "Volume") > 0 && Valor(p + "PrecoUnitario") > 0)
			{
				decimal total = Math.Round(Valor(p + "Volume") * Valor(p + "PrecoUnitario") + Valor(p + "Frete"), 2);
				Preencher(p + "ValorTotal", total);
				Preencher(p + "BaseCalculoICMS", total);
				CalcularICMSNFF(p);
			}
		}

		private void CalcularICMSNFF(string p)
		{
			if (Valor(p + "ValorTotal") <= 0)
				return;
			if (Valor(p + "BaseCalculoICMS") <= 0)
				Preencher(p + "BaseCalculoICMS", Valor(p + "ValorTotal"));
			if (Valor(p + "AliquotaICMS") > 0)
				Preencher(p + "ValorICMS", Math.Round(Valor(p + "BaseCalculoICMS") * Valor(p + "AliquotaICMS"), 2));
		}

		/// <summary>
		/// Fills the supplier invoice's fields (NFF, or NFF2 for the second invoice) from an NF-e XML file: number, series, issue date,
		/// access key, quantity, unit price, freight, ICMS base/value and total.
		/// </summary>
		public void ImportarNFeFornecedor(string arquivo, bool segunda)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(arquivo);
			string p = segunda ? "NFF2" : "NFF";
			XmlNode inf = xml.SelectSingleNode("//*[local-name()='infNFe']");
			if (inf == null)
				Falhar("BrabevexCl", 36, "NF-e: " + arquivo);
			Func<string, string> ler = caminho =>
			{
				XmlNode no = inf.SelectSingleNode(caminho);
				return no == null ? "" : no.InnerText.Trim();
			};
			Action<string, string> numero = (campo, texto) =>
			{
				if (texto.Length > 0)
					Preencher(p + campo, decimal.Parse(texto, CultureInfo.InvariantCulture));
			};
			Preencher(p + "Numero", ler(".//*[local-name()='ide']/*[local-name()='nNF']"));
			Preencher(p + "Serie", ler(".//*[local-name()='ide']/*[local-name()='serie']"));
			string emissao = ler(".//*[local-name()='ide']/*[local-name()='dhEmi']");
			if (emissao.Length == 0)
				emissao = ler(".//*[local-name()='ide']/*[local-name()='dEmi']");
			if (emissao.Length >= 10)
				Preencher(p + "DataEmissao", DateTime.ParseExact(emissao.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture));
			XmlAttribute id = inf.Attributes["Id"];
			if (id != null)
				Preencher(p + "ChaveAcessoNFe", id.Value.StartsWith("NFe") ? id.Value.Substring(3) : id.Value);
			numero("Volume", ler(".//*[local-name()='prod']/*[local-name()='qCom']"));
			numero("PrecoUnitario", ler(".//*[local-name()='prod']/*[local-name()='vUnCom']"));
			numero("Frete", ler(".//*[local-name()='ICMSTot']/*[local-name()='vFrete']"));
			numero("BaseCalculoICMS", ler(".//*[local-name()='ICMSTot']/*[local-name()='vBC']"));
			numero("ValorICMS", ler(".//*[local-name()='ICMSTot']/*[local-name()='vICMS']"));
			numero("ValorTotal", ler(".//*[local-name()='ICMSTot']/*[local-name()='vNF']"));
		}
	}
}
