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
			int id = Utilidades.ObterValorCampoInteiro((BrabevexEditableComponent)Campo("FornecedorCarvao"));
			if (id <= 0)
				return;
			BrabevexHashTable info = new BrabevexHashTable();
			info.LoadString(obterInfoFornecedor(id));
			string banido = Convert.ToString(info["PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"] ?? "");
			if (banido.Length > 0)
			{
				Utilidades.LimparComponente((BrabevexEditableComponent)Campo("FornecedorCarvao"));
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

		public void ValidarNFFNumero(bool forcar, bool segunda) { ValidarNaoNegativo(segunda ? "NFF2Numero" : "NFFNumero"); }

		/// <summary>The invoice's issue date may not be after today.</summary>
		public void ValidarNFFDataEmissao(bool forcar)
		{
			if (!Digitado("NFFDataEmissao"))
				return;
			DateTime emissao = Utilidades.ObterValorCampoData((BrabevexEditableComponent)Campo("NFFDataEmissao"));
			if (emissao > DateTime.Today)
				Falhar(PACOTE, VALOR_INVALIDO, "Data de emissão posterior a hoje: " + Texto(Campo("NFFDataEmissao")));
		}

		public void ValidarNFFPesoBruto(bool forcar) { ValidarNaoNegativo("NFFPesoBruto"); CalcularPesoLiquidoNFF(); }

		public void ValidarNFFTara(bool forcar) { ValidarNaoNegativo("NFFTara"); CalcularPesoLiquidoNFF(); }

		public void ValidarNFFVolume(bool forcar) { ValidarNaoNegativo("NFFVolume"); CalcularValorTotalNFF(); }

		public void ValidarNFFPrecoUnitario(bool forcar) { ValidarNaoNegativo("NFFPrecoUnitario"); CalcularValorTotalNFF(); }

		public void ValidarNFFFrete(bool forcar) { ValidarNaoNegativo("NFFFrete"); CalcularValorTotalNFF(); }

		public void ValidarNFFValorTotal(bool forcar) { ValidarNaoNegativo("NFFValorTotal"); CalcularICMSNFF(); }

		public void ValidarNFFAliquotaICMS(bool forcar) { ValidarNaoNegativo("NFFAliquotaICMS"); CalcularICMSNFF(); }

		public void ValidarNFFValorICMS(bool forcar) { ValidarNaoNegativo("NFFValorICMS"); }

		private void CalcularPesoLiquidoNFF()
		{
			if (Valor("NFFPesoBruto") > 0 && Valor("NFFTara") > 0)
				Preencher("NFFPesoLiquido", Valor("NFFPesoBruto") - Valor("NFFTara"));
		}

		private void CalcularValorTotalNFF()
		{
			if (Valor("NFFVolume") > 0 && Valor("NFFPrecoUnitario") > 0)
			{
				decimal total = Math.Round(Valor("NFFVolume") * Valor("NFFPrecoUnitario") + Valor("NFFFrete"), 2);
				Preencher("NFFValorTotal", total);
				Preencher("NFFBaseCalculoICMS", total);
				CalcularICMSNFF();
			}
		}

		private void CalcularICMSNFF()
		{
			if (Valor("NFFValorTotal") <= 0)
				return;
			if (Valor("NFFBaseCalculoICMS") <= 0)
				Preencher("NFFBaseCalculoICMS", Valor("NFFValorTotal"));
			if (Valor("NFFAliquotaICMS") > 0)
				Preencher("NFFValorICMS", Math.Round(Valor("NFFBaseCalculoICMS") * Valor("NFFAliquotaICMS") / 100m, 2));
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
