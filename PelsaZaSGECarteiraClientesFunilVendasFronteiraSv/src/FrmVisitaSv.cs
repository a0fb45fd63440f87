using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmVisita: the funnel with its visit bookings (AgendamentosFunil) and co-applicants (ProponentesFunil); ObterResponsavelLogado3325 = the code of the session's
	/// responsible, ObterCorretorResponsavel3310 = the code of that responsible's broker ("" when none), ObterCanalPadraoPortaDentro3294 =
	/// the walk-in channel of the current company's funnel setting (0 when none), ObterEnderecoCep3303 = the address of a postal code;
	/// CrivoCasoVisitaCorretor3314 = CasoVisitaCorretor, TratamentoFunilExistente3329 = FunisExistentes.
	/// </summary>
	public class FrmVisitaSv : BrabevexDataEntrySv
	{
		public FrmVisitaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento")
		{
			AddChildCollection("AgendamentosFunil", typeof(AgendamentoVendaAtendimento), AgendamentoVendaAtendimento.FunilVenda_Name);
			AddChildCollection("ProponentesFunil", typeof(ProponenteFunilVenda), ProponenteFunilVenda.FunilVendaProponente_Name);
		}

		/// <summary>A funnel made here is numbered in the current company, as the funnel screens require (FunilVendaFormularioSv.NumerarNovo).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, Brabevex.Collections.BrabevexHashTable processedNodes,
			out Brabevex.Event.TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			FunilVendaFormularioSv.NumerarNovo(brabevexPb, rootNode);
			int gravados = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			FrmAssinaturaFormularioSv.IncluirRelato(brabevexPb, rootNode, rootPK, rootEventType);
			return gravados;
		}

		/// <summary>The Relato tab: the funnel's notes and the box of a new one (FunilVendaFormularioSv.Relatos).</summary>
		protected override void AddTableColumns(DataTable table, Brabevex.Collections.BrabevexHashTable types, Brabevex.Collections.BrabevexHashTable links)
		{
			base.AddTableColumns(table, types, links);
			FunilVendaFormularioSv.ColunasRelato(table);
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, Brabevex.Collections.BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			FunilVendaFormularioSv.Relatos(brabevexPb, objTree.Tables[brabevexTableName]);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			Responsavel responsavel;
			switch (methodName)
			{
				case "ObterResponsavelLogado3325":
					responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
				case "ObterCorretorResponsavel3310":
					responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					AgenteComercial corretor = responsavel == null ? null : responsavel.AgenteComercialRelacionado;
					return BrabevexRemoteMethod.MountReturnedSet(corretor == null ? "" : corretor.Codigo, brabevexThread);
				case "ObterCanalPadraoPortaDentro3294":
					ConfiguracaoFunilVenda configuracao = new ControleConfiguracaoFunilVenda(brabevexPb).ObterConfiguracaoFunilVendaCorrente(false);
					CanalAtendimento canal = configuracao == null ? null : configuracao.CanalPortaDentro;
					return BrabevexRemoteMethod.MountReturnedSet(canal == null ? 0 : canal.AutoId, brabevexThread);
				case "CrivoCasoVisitaCorretor3314":
					return BrabevexRemoteMethod.MountReturnedSet(CasoVisitaCorretor(Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idFunil"])), brabevexThread);
				case "TratamentoFunilExistente3329":
					DataRow dados = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
					return BrabevexRemoteMethod.MountReturnedSet(FunisExistentes(Convert.ToString(dados["telefone"]), Convert.ToString(dados["cpf"]),
						Convert.ToInt32(dados["idFunil"])), brabevexThread);
				case "ObterEnderecoCep3303":
					return BrabevexRemoteMethod.MountReturnedSet(new PelsaZa.OfficeManager.ControleSv.ControleEnderecoCep(brabevexPb).obterInformacoesEndereco(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["cep"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>A broker's visit to another broker's funnel: the session's responsible is a broker and the funnel is someone else's
		/// (the screen then hides the interested person's phones and e-mails).</summary>
		public bool CasoVisitaCorretor(int idFunil)
		{
			Responsavel responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
			AgenteComercial corretor = responsavel == null ? null : responsavel.AgenteComercialRelacionado;
			if (corretor == null || idFunil <= 0)
				return false;
			FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
			funil.Load(idFunil);
			return funil.Corretor != null && funil.Corretor.AutoId != corretor.AutoId;
		}

		/// <summary>Notice of the other funnels of the same interested person (same phone, or same CPF of the funnel or of a
		/// co-applicant): "" when there is none.</summary>
		public string FunisExistentes(string telefone, string cpf, int idFunil)
		{
			telefone = Regex.Replace(telefone ?? "", "[^0-9]", "");
			cpf = Regex.Replace(cpf ?? "", "[^0-9]", "");
			if (telefone.Length == 0 && cpf.Length == 0)
				return "";
			DataTable funis = brabevexPb.ExecuteQuery("select distinct f.numero from funisvendasempreendimentos f left join prospeccoes p on p.autoid = f.prospeccaofunil " +
				"where f.autoid <> @p0 and ((@p1 <> '' and @p1 in (regexp_replace(coalesce(f.telefonecelular, ''), '[^0-9]', '', 'g'), " +
				"regexp_replace(coalesce(f.telefonecelularalternativo, ''), '[^0-9]', '', 'g'), regexp_replace(coalesce(f.telefonecomercial, ''), '[^0-9]', '', 'g'), " +
				"regexp_replace(coalesce(f.telefoneresidencial, ''), '[^0-9]', '', 'g'), regexp_replace(coalesce(p.telefonecelular, ''), '[^0-9]', '', 'g'), " +
				"regexp_replace(coalesce(p.telefonecomercial, ''), '[^0-9]', '', 'g'), regexp_replace(coalesce(p.telefoneresidencial, ''), '[^0-9]', '', 'g'))) " +
				"or (@p2 <> '' and (regexp_replace(coalesce(f.cnp, ''), '[^0-9]', '', 'g') = @p2 or exists (select 1 from proponentesfunisvendas pf " +
				"join pessoas x on x.autoid = pf.pessoaproponente where pf.funilvendaproponente = f.autoid and regexp_replace(coalesce(x.cnp, ''), '[^0-9]', '', 'g') = @p2)))) " +
				"order by 1", idFunil, telefone, cpf);
			if (funis.Rows.Count == 0)
				return "";
			List<string> numeros = new List<string>();
			foreach (DataRow linha in funis.Rows)
				numeros.Add(Convert.ToString(linha[0]));
			return "Já existe funil de vendas para este telefone ou CPF: nº " + string.Join(", ", numeros.ToArray()) + ".";
		}
	}
}
