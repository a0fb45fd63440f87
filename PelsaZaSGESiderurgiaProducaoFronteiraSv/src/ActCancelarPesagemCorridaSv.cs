using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.FronteiraSv;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>
	/// Server side of ActCancelarPesagemCorrida: the weighing to cancel is the one FrmPesagemCorridaSaida put in the session
	/// ("PesagemExclusao"); Process marks it cancelled with the reason typed (Motivo). Answer: table "Retorno" (column Retorno).
	/// </summary>
	public class ActCancelarPesagemCorridaSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string PESAGEM_EXCLUSAO = "PesagemExclusao";

		public ActCancelarPesagemCorridaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "RecuperarPesagem1835")
				return base.ProcessOperation(methodName, parameters);
			Hashtable custom = brabevexThread.Session.CustomValue;
			object pesagem = custom != null && custom.ContainsKey(PESAGEM_EXCLUSAO) ? custom[PESAGEM_EXCLUSAO] : null;
			return BrabevexRemoteMethod.MountReturnedSet(pesagem == null ? "" : Convert.ToString(pesagem), brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			int id;
			int.TryParse(Convert.ToString(pars["Pesagem"]), out id);
			string retorno = Cancelar(id, Convert.ToString(pars["Motivo"]));
			DataTable tabela = new DataTable("Retorno");
			tabela.Columns.Add("Retorno", typeof(string));
			tabela.Rows.Add(retorno);
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		/// <summary>Marks the weighing cancelled with the reason and computes its lot's averages anew; a missing, already cancelled weighing or an empty reason is refused.</summary>
		public string Cancelar(int idPesagem, string motivo)
		{
			if (idPesagem <= 0)
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe a pesagem a cancelar.");
			if (string.IsNullOrEmpty(motivo) || motivo.Trim().Length == 0)
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe o motivo do cancelamento.");
			PesagemCorrida pesagem = new PesagemCorrida(brabevexPb);
			pesagem.AutoId = idPesagem;
			if (!pesagem.Exists())
				throw TicketBalancaSv.Recusa(brabevexThread, 3, string.Format("Pesagem {0} não encontrada.", idPesagem));
			if (pesagem.Cancelado)
				throw TicketBalancaSv.Recusa(brabevexThread, 6, string.Format("A pesagem {0} já está cancelada.", pesagem.NumeroPesagem));
			pesagem.Edit();
			pesagem.Cancelado = true;
			pesagem.MotivoCancelamento = motivo.Trim();
			pesagem.Update();
			if (pesagem.LoteDestino != null)
				FrmLoteProducaoSv.CalcularMedias(brabevexPb, pesagem.LoteDestino.AutoId);
			return string.Format("Pesagem {0} cancelada.", pesagem.NumeroPesagem);
		}
	}
}
