using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAssinaturaFormulario: the funnel (generic form) shown with the interested person's name (Nome: the funnel's own, else the prospect's or a co-applicant's), the
	/// development's NumeroAPF, the sale's ContratoNumero/ContratoData and the funnel's notes (SumarioRelato)
	/// and its appointments (AgendamentosFunil) for the appointment grids, with its co-applicants (ProponentesFunil, deleted with it);
	/// a note typed in InsercaoRelato is registered (RelatoFunilVenda, today, by the session's responsible) when the funnel is saved.
	/// </summary>
	public class FrmAssinaturaFormularioSv : BrabevexDataEntrySv
	{
		public FrmAssinaturaFormularioSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento")
		{
			AddChildCollection("AgendamentosFunil", typeof(AgendamentoVendaAtendimento), AgendamentoVendaAtendimento.FunilVenda_Name);
			AddChildCollection("ProponentesFunil", typeof(ProponenteFunilVenda), ProponenteFunilVenda.FunilVendaProponente_Name);
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable tabela = objTree.Tables[brabevexTableName];
			foreach (string coluna in new string[] { "Nome", "NumeroAPF", "SumarioRelato", "InsercaoRelato" })
				if (!tabela.Columns.Contains(coluna))
					tabela.Columns.Add(coluna, typeof(string));
			if (!tabela.Columns.Contains("ContratoNumero"))
				tabela.Columns.Add("ContratoNumero", typeof(decimal));
			if (!tabela.Columns.Contains("ContratoData"))
				tabela.Columns.Add("ContratoData", typeof(DateTime));
			if (!tabela.Columns.Contains("NovoCorrespondenteAnalise"))
				tabela.Columns.Add("NovoCorrespondenteAnalise", typeof(int));
			foreach (DataRow linha in tabela.Rows)
			{
				object id = linha[BrabevexPersistentObject.AutoId_Name];
				DataTable dados = brabevexPb.ExecuteQuery("select coalesce(nullif(f.nome, ''), nullif(p.nome, ''), (select min(x.nome) from proponentesfunisvendas pf join pessoas x " +
					"on x.autoid = pf.pessoaproponente where pf.funilvendaproponente = f.autoid)) as nome, e.numeroapf, pv.contratonumero, pv.contratodata " +
					"from funisvendasempreendimentos f left join prospeccoes p on p.autoid = f.prospeccaofunil left join empreendimentos e on e.autoid = f.empreendimento " +
					"left join propostasvendasunidades pv on pv.autoid = f.proposta where f.autoid = @p0", id);
				if (dados.Rows.Count == 0)
					continue;
				linha["Nome"] = dados.Rows[0]["nome"];
				linha["NumeroAPF"] = dados.Rows[0]["numeroapf"];
				linha["ContratoNumero"] = dados.Rows[0]["contratonumero"];
				linha["ContratoData"] = dados.Rows[0]["contratodata"];
				linha["SumarioRelato"] = SumarioRelato(brabevexPb, id);
			}
			tabela.AcceptChanges();
		}

		/// <summary>The funnel's notes as 053's ControleRelatoFunil sums them up (author, date and time, then the text; oldest first).</summary>
		internal static string SumarioRelato(BrabevexPersistenceBroker pb, object idFunil)
		{
			FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(pb);
			funil.Load(Convert.ToInt32(idFunil));
			return new ControleRelatoFunil(pb).ObterSumarioRelato(funil);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int gravados = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			IncluirRelato(brabevexPb, rootNode, rootPK, rootEventType);
			EncaminharNovaAnalise(rootNode, rootPK, rootEventType);
			return gravados;
		}

		/// <summary>
		/// Encaminhar Para Nova Análise (094, 073), confirmed on the screen: 053's ControleReanaliseCredito sends the saved funnel back to
		/// the FGTS analysis with the Novo Correspondente typed, clearing the later phases' fields (with no correspondent it does nothing).
		/// </summary>
		private void EncaminharNovaAnalise(DataRow rootNode, object rootPK, TELOSOBJECT_EVENT_TYPE rootEventType)
		{
			if (rootPK == null || rootEventType == TELOSOBJECT_EVENT_TYPE.DELETE || !rootNode.Table.Columns.Contains("NovoCorrespondenteAnalise")
				|| rootNode["NovoCorrespondenteAnalise"] == DBNull.Value)
				return;
			FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
			funil.Load(Convert.ToInt32(rootPK));
			if (!funil.EncaminharNovaAnalise)
				return;
			funil.Edit();
			new ControleReanaliseCredito(brabevexPb).ReanalisarCreditoFunil(funil, Convert.ToInt32(rootNode["NovoCorrespondenteAnalise"]));
			funil.Update();
		}

		/// <summary>Registers the note typed in the funnel row's InsercaoRelato (ControleRelatoFunil: today, by the session's responsible) once the funnel is saved.</summary>
		internal static void IncluirRelato(BrabevexPersistenceBroker brabevexPb, DataRow rootNode, object rootPK, TELOSOBJECT_EVENT_TYPE rootEventType)
		{
			string texto = rootNode.Table.Columns.Contains("InsercaoRelato") ? Convert.ToString(rootNode["InsercaoRelato"]).Trim() : "";
			if (texto.Length > 0 && rootPK != null && rootEventType != TELOSOBJECT_EVENT_TYPE.DELETE)
			{
				FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
				funil.Load(Convert.ToInt32(rootPK));
				new ControleRelatoFunil(brabevexPb).IncluirRelato(funil, texto);
			}
		}
	}
}
