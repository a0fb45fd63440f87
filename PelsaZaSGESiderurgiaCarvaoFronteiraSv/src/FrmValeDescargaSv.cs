using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmValeDescarga (the unloading voucher of a charcoal ticket): the generic form over Ticket with the weighings
	/// read while it unloads ("PesagensRealizadasDescarga"); the company's moisture tolerance and automatic-volume setting, the
	/// vehicle's volume from its registered measures, the load's volume from its measures and discounts, the lot check.
	/// </summary>
	public class FrmValeDescargaSv : BrabevexDataEntrySv
	{
		public FrmValeDescargaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName)
		{
			AddChildCollection("PesagensRealizadasDescarga", typeof(Pesagem), Pesagem.ValePesagem_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterInfoInicial1874":
					return BrabevexRemoteMethod.MountReturnedSet(ObterInfoInicial(), brabevexThread);
				case "ObterInfoVeiculo728":
					return BrabevexRemoteMethod.MountReturnedSet(ObterInfoVeiculo(Convert.ToInt32(pars["idVeiculo"])), brabevexThread);
				case "CalcularMetragem1456":
					return BrabevexRemoteMethod.MountReturnedSet(CalcularMetragem(Decimal(pars, "alturaGaiola"), Decimal(pars, "larguraGaiola"),
						Decimal(pars, "comprimentoGaiola"), Decimal(pars, "diferencaAltura"), Convert.ToString(pars["maisMenos"]), Decimal(pars, "descontoTico"),
						Decimal(pars, "descontoTicoPercentual"), Decimal(pars, "descontoTerraAbsoluto"), Decimal(pars, "descontoTerraPercentual")), brabevexThread);
				case "LoteAberto1915":
					LoteProducao lote = new LoteProducao(brabevexPb);
					lote.Load(Convert.ToInt32(pars["idLote"]));
					return BrabevexRemoteMethod.MountReturnedSet(lote.DataFechamento == DateTime.MinValue, brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>The current company's moisture tolerance and automatic-volume setting (BrabevexHashTable text; none when it has no charcoal configuration).</summary>
		public string ObterInfoInicial()
		{
			BrabevexHashTable info = new BrabevexHashTable();
			ConfiguracaoCarvao conf = new ControleConfiguracaoCarvao(brabevexPb).ObterConfiguracaoEmpresaCorrente();
			if (conf != null)
			{
				info["ToleranciaUmidade"] = conf.ToleranciaUmidade;
				info["IsMetragemAutomatica"] = conf.MetragemAutomatica;
			}
			return info.ToString();
		}

		/// <summary>The volume of the vehicle's registered body (height x width x length; 0 when a measure is missing), as BrabevexHashTable text.</summary>
		public string ObterInfoVeiculo(int idVeiculo)
		{
			BrabevexHashTable info = new BrabevexHashTable();
			Veiculo veiculo = new Veiculo(brabevexPb);
			veiculo.AutoId = idVeiculo;
			info["MetragemAutomatica"] = idVeiculo > 0 && veiculo.Exists() ? veiculo.Altura * veiculo.Largura * veiculo.Comprimento : 0m;
			return info.ToString();
		}

		/// <summary>
		/// Volume of the load from its measures (FrmTicketDescargaTaraSv.CalcularMetragem); each discount comes either absolute or as a
		/// fraction of the gross volume (the other one is -1).
		/// </summary>
		public static decimal CalcularMetragem(decimal altura, decimal largura, decimal comprimento, decimal diferencaAltura, string maisMenos,
			decimal descontoTico, decimal descontoTicoPercentual, decimal descontoTerra, decimal descontoTerraPercentual)
		{
			decimal bruto = FrmTicketDescargaTaraSv.CalcularMetragem(altura, largura, comprimento, diferencaAltura, maisMenos, 0m, 0m, 0m);
			decimal tico = descontoTico >= 0 ? descontoTico : Math.Max(0m, descontoTicoPercentual) * bruto;
			decimal terra = descontoTerra >= 0 ? descontoTerra : Math.Max(0m, descontoTerraPercentual) * bruto;
			return Math.Max(0m, bruto - tico - terra);
		}

		private static decimal Decimal(DataRow pars, string nome)
		{
			object valor = pars.Table.Columns.Contains(nome) ? pars[nome] : null;
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? 0m : Convert.ToDecimal(valor);
		}
	}
}
