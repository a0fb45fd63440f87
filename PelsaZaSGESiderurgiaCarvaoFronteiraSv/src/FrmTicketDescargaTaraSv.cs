using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmTicketDescargaTara (a charcoal ticket's unloading, measures and exit weighing): the generic form over
	/// Ticket, with the charcoal settings of the current company, the load's volume from its measures, the lot check, the
	/// vehicle's tare kept when it has none, and the ticket's potential alarms (moisture above the configured tolerance).
	/// </summary>
	public class FrmTicketDescargaTaraSv : BrabevexDataEntrySv
	{
		private const string CONFIG = "PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.";

		public FrmTicketDescargaTaraSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterDadosConfiguracaoCarvao853":
					return BrabevexRemoteMethod.MountReturnedSet(DadosConfiguracao(), brabevexThread);
				case "CalcularMetragem1842":
					return BrabevexRemoteMethod.MountReturnedSet(CalcularMetragem(Decimal(pars, "alturaGaiola"), Decimal(pars, "larguraGaiola"),
						Decimal(pars, "comprimentoGaiola"), Decimal(pars, "diferencaAltura"), Convert.ToString(pars["maisMenos"]), Decimal(pars, "descontoTico"),
						Decimal(pars, "descontoTerraAbsoluto"), Decimal(pars, "descontoTerraPercentual")), brabevexThread);
				case "LoteAberto1916":
					LoteProducao lote = new LoteProducao(brabevexPb);
					lote.Load(Convert.ToInt32(pars["idLote"]));
					return BrabevexRemoteMethod.MountReturnedSet(lote.DataFechamento == DateTime.MinValue, brabevexThread);
				case "DefinirTaraVeiculoSeIndefinida852":
					return BrabevexRemoteMethod.MountReturnedSet(DefinirTaraVeiculo(Convert.ToInt32(pars["idVeiculo"]), Convert.ToInt32(pars["tara"])), brabevexThread);
				case "EstimarAlarmesPotenciais3567":
					return BrabevexRemoteMethod.MountReturnedSet(AlarmesPotenciais(Convert.ToInt32(pars["idTicket"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>The scale settings plus whether the vehicle's measures are required ("" when the company has no charcoal configuration).</summary>
		private string DadosConfiguracao()
		{
			ControleConfiguracaoCarvao controle = new ControleConfiguracaoCarvao(brabevexPb);
			ConfiguracaoCarvao conf = controle.ObterConfiguracaoEmpresaCorrente();
			if (conf == null)
				return "";
			BrabevexHashTable dados = controle.ObterParametrosConfiguracaoBalanca();
			dados[CONFIG + "DadosMedidasVeiculoObrigatorio"] = conf.DadosMedidasVeiculoObrigatorio;
			return dados.ToString();
		}

		/// <summary>
		/// Volume of the load: the measured height raised (+) or lowered (-) by its difference, times width and length, less the
		/// volume discounts (fines and soil) and then less the soil discount in percent; never below zero.
		/// </summary>
		public static decimal CalcularMetragem(decimal altura, decimal largura, decimal comprimento, decimal diferencaAltura, string maisMenos,
			decimal descontoTico, decimal descontoTerra, decimal descontoTerraPercentual)
		{
			decimal alturaCarga = altura + (maisMenos == "-" ? -diferencaAltura : diferencaAltura);
			decimal volume = alturaCarga * largura * comprimento - descontoTico - descontoTerra;
			volume -= volume * descontoTerraPercentual;
			return Math.Max(0m, volume);
		}

		/// <summary>A vehicle with no tare recorded takes the tare weighed now; "" when it was set, else the tare it keeps.</summary>
		private string DefinirTaraVeiculo(int idVeiculo, int tara)
		{
			Veiculo veiculo = new Veiculo(brabevexPb);
			if (idVeiculo <= 0 || tara <= 0)
				return "";
			veiculo.Load(idVeiculo);
			if (veiculo.Tara > 0)
				return Convert.ToString(veiculo.Tara);
			veiculo.Edit();
			veiculo.Tara = tara;
			veiculo.Update(true);
			return "";
		}

		/// <summary>XML of table "Alarmes" (Alarme, Valor, Limite) of the ticket's potential alarms; "" when it has none.</summary>
		private string AlarmesPotenciais(int idTicket)
		{
			DataTable alarmes = AlarmesPotenciais(brabevexPb, idTicket);
			if (alarmes.Rows.Count == 0)
				return "";
			DataSet ds = new DataSet("AlarmesPotenciais");
			ds.Tables.Add(alarmes);
			return UtilidadesGn.DataSetParaXML(ds);
		}

		/// <summary>Table "Alarmes" (Alarme, Valor, Limite) of the ticket's potential alarms: its moisture over the company's charcoal tolerance.</summary>
		public static DataTable AlarmesPotenciais(BrabevexPersistenceBroker pb, int idTicket)
		{
			DataTable alarmes = new DataTable("Alarmes");
			alarmes.Columns.Add("Alarme", typeof(string));
			alarmes.Columns.Add("Valor", typeof(decimal));
			alarmes.Columns.Add("Limite", typeof(decimal));
			ConfiguracaoCarvao conf = new ControleConfiguracaoCarvao(pb).ObterConfiguracaoEmpresaCorrente();
			if (idTicket <= 0 || conf == null)
				return alarmes;
			Ticket ticket = new Ticket(pb);
			ticket.Load(idTicket);
			if (conf.ToleranciaUmidade > 0 && ticket.Umidade > conf.ToleranciaUmidade)
				alarmes.Rows.Add("Umidade acima da tolerância", ticket.Umidade, conf.ToleranciaUmidade);
			return alarmes;
		}

		private static decimal Decimal(DataRow pars, string nome)
		{
			object valor = pars.Table.Columns.Contains(nome) ? pars[nome] : null;
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? 0m : Convert.ToDecimal(valor);
		}
	}
}
