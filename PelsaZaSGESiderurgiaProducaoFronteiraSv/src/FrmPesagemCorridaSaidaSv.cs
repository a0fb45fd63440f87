using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.FronteiraSv;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmPesagemCorridaSaida: the weighbridge operations of TicketBalancaSv over corrida weighings, the open lot
	/// without classification the weighing goes to, closing the corrida on the weighing and removing (cancelling) a weighing.
	/// </summary>
	public class FrmPesagemCorridaSaidaSv : TicketBalancaSv
	{
		public FrmPesagemCorridaSaidaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PesagemCorrida")
		{
			AddChildCollection("ListaAnalise", typeof(PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica),
				PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica.PesagemAnalise_Name);
			AddChildCollection("ListaAnalise", "Elementos", typeof(PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.ElementoAnalisadoGusa),
				PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.ElementoAnalisadoGusa.AnaliseElemento_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = parameters != null && parameters.Tables.Count > 0 && parameters.Tables[0].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				case "ObterLoteSemClassificacao1148": valor = ObterLoteSemClassificacao(); break;
				case "FecharCorrida1010": valor = FecharCorrida(Id(pars, "idpesagem")); break;
				case "RemoverPesagem1019": valor = RemoverPesagem(Id(pars, "idPesagem"), Convert.ToString(pars["Motivo"])); break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>A new weighing is numbered in its corrida, as on 145 (FrmPesagemCorridaSv.NumerarNova).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			FrmPesagemCorridaSv.NumerarNova(brabevexPb, rootNode);
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		/// <summary>The number of the current company's latest open lot that is no finished-product lot (126 asks it on New: corridas not yet
		/// analysed, the unclassified lot; every lot has its material, 126 requires it); "" when none.</summary>
		public string ObterLoteSemClassificacao()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			LotesProducao lotes = new LotesProducao(brabevexPb);
			if (empresa != null)
				lotes.FilterByEmpresaLote(empresa.Codigo);
			lotes.FilterByDataFechamento((object)null);
			lotes.FilterByLotePA(false);
			lotes.SortByAutoId(true);
			lotes.LoadSet();
			return lotes.HasObjects ? lotes.CurrentObject.NumeroLote : "";
		}

		/// <summary>Marks the weighing as the one that closes its corrida.</summary>
		public bool FecharCorrida(int idPesagem)
		{
			PesagemCorrida pesagem = Pesagem(idPesagem);
			pesagem.Edit();
			pesagem.FecharCorrida = true;
			pesagem.Update();
			return true;
		}

		/// <summary>Cancels the weighing with the reason given (ActCancelarPesagemCorrida's rules).</summary>
		public bool RemoverPesagem(int idPesagem, string motivo)
		{
			new ActCancelarPesagemCorridaSv(brabevexPb).Cancelar(idPesagem, motivo);
			return true;
		}

		private PesagemCorrida Pesagem(int id)
		{
			PesagemCorrida pesagem = new PesagemCorrida(brabevexPb);
			pesagem.AutoId = id;
			if (id <= 0 || !pesagem.Exists())
				throw new ArgumentException(string.Format("Pesagem {0} não encontrada.", id));
			return pesagem;
		}
	}
}
