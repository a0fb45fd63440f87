using System;
using System.ComponentModel;
using System.Globalization;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleCl
{
	/// <summary>
	/// Client controller of the charcoal ticket screens: the checks of their unloading dates and hours, of the moisture and of
	/// the people who measured or boxed the load, and the density of the load.
	/// </summary>
	public partial class ControleTicket
	{
		private const string PACOTE = "TicketCl";
		/// <summary>Messages of package TicketCl: the unloading ends before it starts; moisture out of 0 to 100%.</summary>
		public const short SAIDA_ANTES_ENTRADA = 80, UMIDADE_INVALIDA = 81;

		private readonly BrabevexEntryForm form;

		public ControleTicket(BrabevexEntryForm form, IFrmBrabevexDataEntry tela)
		{
			this.form = form;
		}

		/// <summary>The screen's server look-ups the ticket checks ask for (each answers the text of its server operation).</summary>
		public delegate string dlgObterInfoContrato(int idContratoCarvao);
		public delegate string dlgObterInfoFornecedor(int idFornecedor);
		public delegate string dlgObterInfoGuia(int idGuia);
		public delegate string dlgSugerirEnderecoOrigem(int idCredor, int idContrato);
		public delegate string dlgTentarAdivinharGuia(string numeroGuia);

		private readonly dlgObterInfoContrato obterInfoContrato;
		private readonly dlgObterInfoFornecedor obterInfoFornecedor;
		private readonly dlgObterInfoGuia obterInfoGuia;
		private readonly dlgSugerirEnderecoOrigem sugerirEnderecoOrigem;
		private readonly dlgTentarAdivinharGuia tentarAdivinharGuia;

		public ControleTicket(BrabevexEntryForm form, IFrmBrabevexDataEntry tela, dlgObterInfoContrato obterInfoContrato, dlgObterInfoFornecedor obterInfoFornecedor,
			dlgObterInfoGuia obterInfoGuia, dlgSugerirEnderecoOrigem sugerirEnderecoOrigem, dlgTentarAdivinharGuia tentarAdivinharGuia) : this(form, tela)
		{
			this.obterInfoContrato = obterInfoContrato;
			this.obterInfoFornecedor = obterInfoFornecedor;
			this.obterInfoGuia = obterInfoGuia;
			this.sugerirEnderecoOrigem = sugerirEnderecoOrigem;
			this.tentarAdivinharGuia = tentarAdivinharGuia;
		}

		private BrabevexThreadContext Thread
		{
			get { return form.Thread; }
		}

		/// <summary>Density of the load without its moisture: the net weight less the water (umidade %) per unit of volume.</summary>
		public void CalcularPesoLiquidoDensidade(decimal pesoLiquido, decimal metragem, decimal umidade, out decimal densidade)
		{
			if (metragem <= 0)
				throw new ArgumentException("Metragem inválida: " + metragem.ToString(CultureInfo.CurrentCulture));
			densidade = pesoLiquido * (1 - umidade) / metragem;
		}

		/// <summary>The measurer or boxer typed: a person in charge (Responsavel) found by its code.</summary>
		public void ValidarResponsavel(CancelEventArgs e, BrabevexUserObject compon)
		{
			Validar(e, compon, compon.EKControl);
		}

		/// <summary>The moisture typed: a percentage from 0 up to (not including) 100.</summary>
		public void ValidarUmidade(CancelEventArgs e, BrabevexPercent compon)
		{
			if (!Validar(e, compon, compon.EKControl) || compon.PKValue == null || Convert.ToString(compon.PKValue).Length == 0)
				return;
			decimal umidade = Convert.ToDecimal(compon.PKValue, CultureInfo.CurrentCulture);
			if (umidade < 0 || umidade >= 1)
				Recusar(e, UMIDADE_INVALIDA, compon.EKControl.Text);
		}

		public void ValidarDataEntradaDescarga(CancelEventArgs e, BrabevexDate dataEntrada, BrabevexDate dataSaida, BrabevexNum horaEntrada, BrabevexNum horaSaida)
		{
			if (Validar(e, dataEntrada, dataEntrada.EKControl))
				VerificarPeriodo(e, dataEntrada, dataSaida, horaEntrada, horaSaida);
		}

		public void ValidarDataSaidaDescarga(CancelEventArgs e, BrabevexDate dataEntrada, BrabevexDate dataSaida, BrabevexNum horaEntrada, BrabevexNum horaSaida)
		{
			if (Validar(e, dataSaida, dataSaida.EKControl))
				VerificarPeriodo(e, dataEntrada, dataSaida, horaEntrada, horaSaida);
		}

		public void ValidarHoraEntradaDescarga(CancelEventArgs e, BrabevexNum horaEntrada, BrabevexNum horaSaida, BrabevexDate dataEntrada, BrabevexDate dataSaida)
		{
			if (Validar(e, horaEntrada, horaEntrada.EKControl))
				VerificarPeriodo(e, dataEntrada, dataSaida, horaEntrada, horaSaida);
		}

		public void ValidarHoraSaidaDescarga(CancelEventArgs e, BrabevexNum horaEntrada, BrabevexNum horaSaida, BrabevexDate dataEntrada, BrabevexDate dataSaida)
		{
			if (Validar(e, horaSaida, horaSaida.EKControl))
				VerificarPeriodo(e, dataEntrada, dataSaida, horaEntrada, horaSaida);
		}

		/// <summary>The end of the unloading may not come before its start (date and hour; the days alone while an hour is not typed).</summary>
		private void VerificarPeriodo(CancelEventArgs e, BrabevexDate dataEntrada, BrabevexDate dataSaida, BrabevexNum horaEntrada, BrabevexNum horaSaida)
		{
			DateTime? entrada = Momento(dataEntrada, horaEntrada), saida = Momento(dataSaida, horaSaida);
			if (entrada.HasValue && saida.HasValue && (entrada.Value.TimeOfDay == TimeSpan.Zero || saida.Value.TimeOfDay == TimeSpan.Zero))
			{
				// an hour not typed yet: only the days are compared
				entrada = entrada.Value.Date;
				saida = saida.Value.Date;
			}
			if (entrada.HasValue && saida.HasValue && saida.Value < entrada.Value)
				Recusar(e, SAIDA_ANTES_ENTRADA, dataEntrada.EKControl.Text + " " + horaEntrada.EKControl.Text + " > " +
					dataSaida.EKControl.Text + " " + horaSaida.EKControl.Text);
		}

		/// <summary>The date plus the hour typed (00:00 when no hour is typed); null when no date is typed.</summary>
		private static DateTime? Momento(BrabevexDate data, BrabevexNum hora)
		{
			if (data.PKValue == null || Convert.ToString(data.PKValue).Length == 0)
				return null;
			DateTime dia = Convert.ToDateTime(data.PKValue, CultureInfo.CurrentCulture).Date;
			object h = hora.PKValue;
			TimeSpan tempo;
			if (h is DateTime)
				return dia + ((DateTime)h).TimeOfDay;
			if (h != null && TimeSpan.TryParse(Convert.ToString(h, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, out tempo))
				return dia + tempo;
			return dia;
		}

		/// <summary>Validates the text typed in the field (the field shows its own message); false when it was refused.</summary>
		private static bool Validar(CancelEventArgs e, BrabevexField compon, System.Windows.Forms.TextBox texto)
		{
			try
			{
				compon.Validate(texto.Text);
				return true;
			}
			catch
			{
				e.Cancel = true;
				return false;
			}
		}

		private void Recusar(CancelEventArgs e, short numero, string detalhe)
		{
			Thread.Exception.Raise(PACOTE, numero, detalhe);
			Thread.Presentation.ShowException();
			e.Cancel = true;
		}
	}
}
