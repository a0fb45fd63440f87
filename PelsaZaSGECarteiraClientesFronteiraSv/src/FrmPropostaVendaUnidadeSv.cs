using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of 147 FrmPropostaVendaUnidade (first pass): the sale proposal with its grids (clients' participations, receivable groups,
	/// occurrences, complaints, assignors, contracted services) and the operations whose data the program holds: a new proposal's default situation (the first one neither
	/// approved, refused, expired nor cancelled), whether a proposal may still be edited here (not contracted), and the sold unit's data.
	/// </summary>
	public class FrmPropostaVendaUnidadeSv : BrabevexDataEntrySv
	{
		public FrmPropostaVendaUnidadeSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PropostaVendaUnidade")
		{
			AddChildCollection("ParticipacoesClientes", typeof(ParticipacaoClienteProposta), ParticipacaoClienteProposta.Proposta_Name);
			AddChildCollection("Recebimentos", typeof(GrupoRecebimento), GrupoRecebimento.Proposta_Name);
			AddChildCollection("Ocorrencias", typeof(OcorrenciaPropostaVenda), OcorrenciaPropostaVenda.Proposta_Name);
			AddChildCollection("Reclamacoes", typeof(ReclamacaoPropostaVenda), ReclamacaoPropostaVenda.Proposta_Name);
			AddChildCollection("Cedentes", typeof(CedentePropostaVenda), CedentePropostaVenda.PropostaCedida_Name);
			AddChildCollection("ServicosContratados", typeof(ContratacaoServicoCarteira), ContratacaoServicoCarteira.Contrato_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = parameters != null && parameters.Tables.Contains("BrabevexPar") && parameters.Tables["BrabevexPar"].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				case "ObterSituacaoPadrao2445": valor = SituacaoPadrao(); break;
				// No part records a default operation type (nor the codes of its list, IndicadorTipoOperacaoImobiliaria): none is suggested.
				case "ObterTipoOperacaoPadrao3532": valor = ""; break;
				case "VerificarPropostaEditavel2486": valor = PropostaEditavel(Id(pars, "idProposta")); break;
				case "ObterInformacaoUnidade2618": valor = InformacaoUnidade(Id(pars, "idUnidade")); break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>Code of the first situation (by code) that is neither approved, refused, expired nor cancelled; "" when none is registered.</summary>
		public string SituacaoPadrao()
		{
			SituacoesPropostasVendas situacoes = new SituacoesPropostasVendas(brabevexPb);
			situacoes.FilterByAprovada(false);
			situacoes.FilterByReprovada(false);
			situacoes.FilterByExpirada(false);
			situacoes.FilterByCancelada(false);
			situacoes.SortByCodigo();
			situacoes.LoadSet();
			return situacoes.HasObjects ? situacoes.CurrentObject.Codigo : "";
		}

		/// <summary>A new proposal, or one not yet contracted, is edited here (a contract is changed by its renegotiation, 149).</summary>
		public bool PropostaEditavel(int idProposta)
		{
			if (idProposta <= 0)
				return true;
			PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
			proposta.Load(idProposta);
			return !proposta.PropostaContratada;
		}

		/// <summary>The unit's code, block, region, situation and area (BrabevexHashTable text; "" for no unit).</summary>
		public string InformacaoUnidade(int idUnidade)
		{
			if (idUnidade <= 0)
				return "";
			UnidadeEmpreendimento unidade = new UnidadeEmpreendimento(brabevexPb);
			unidade.Load(idUnidade);
			BrabevexHashTable valores = new BrabevexHashTable();
			valores["Codigo"] = unidade.Codigo;
			valores["Quadra"] = unidade.Quadra == null ? "" : unidade.Quadra.Codigo;
			valores["Regiao"] = unidade.Regiao == null ? "" : unidade.Regiao.Descricao;
			valores["Situacao"] = unidade.Situacao == null ? "" : unidade.Situacao.Codigo;
			valores["AreaUtil"] = unidade.AreaUtil;
			return valores.ToString();
		}

		private static int Id(DataRow pars, string nome)
		{
			return pars == null || !pars.Table.Columns.Contains(nome) || pars[nome] == DBNull.Value ? 0 : Convert.ToInt32(pars[nome]);
		}
	}
}
