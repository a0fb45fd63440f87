/*
 * Turns the state of a sales funnel, and optionally a relationship service record, into work items
 * grouped by role. Each DistribuirAtividades call reads the funnel's current phase code and flags,
 * and every rule that matches adds an activity for a role. The activities collect in one
 * dictionary keyed by role, which creates a CargaTrabalhoPapel the first time a role gets work.
 * Results are read per role with ObterCargaTrabalho, or all together with ObterDistribuicao.
 * Nothing in this class clears the dictionary, so one instance adds up the work for every funnel
 * passed to it, and a fresh distribution needs a new instance.
 */
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.CargaTrabalho
{
	public class DistribuidorCargaTrabalho
	{
		/// <summary>
		/// Validates the funnel first, then runs each role's rule set in turn, but only when
		/// MotivoDesistencia is null; a funnel with any desistência reason gets no activities.
		/// Passing null as the atendimento sends the relacionamento step down its funnel-only
		/// branch.
		/// </summary>
		public void DistribuirAtividades(FunilVendaEmpreendimento funil)
		{
			CrivoFunilNaoNuloComFase(funil);

			if (funil.MotivoDesistencia == null)
			{
				AdicionarAtividadesCorretorGerenteLoja(funil);
				AdicionarAtividadesAssistentePreAtendimento(funil);
				AdicionarAtividadesAssistenteCreditoImobiliario(funil);
				AdicionarAtividadesTecnicoEntrega(funil);
				AdicionarAtividadesAssistenteRelacionamento(null, funil);
			}
		}

		/// <summary>
		/// Runs the relacionamento rules and then the maintenance technician rules for one service
		/// record. The technician step throws ArgumentNullException for a null atendimento and
		/// InvalidOperationException when it has no SituacaoAtendimento.
		/// </summary>
		public void DistribuirAtividades(AtendimentoRelacionamento atendimento, FunilVendaEmpreendimento funil)
		{
			AdicionarAtividadesAssistenteRelacionamento(atendimento, funil);
			AdicionarAtividadesTecnicoManutencao(atendimento, funil);
		}

		/// <summary>
		/// Must run before any phase switch, because each switch dereferences FaseAtualFunil.Codigo
		/// without checking it.
		/// </summary>
		private void CrivoFunilNaoNuloComFase(FunilVendaEmpreendimento funil)
		{
			if (funil == null)
				throw new System.ArgumentNullException("funil");
			if (funil.FaseAtualFunil == null)
				throw new System.ArgumentException("funil sem fase");
		}

		private void AdicionarAtividadesCorretorGerenteLoja(FunilVendaEmpreendimento funil)
		{
			// A phase code that matches no case adds nothing. Most phases give the same activity
			// to both CORRETOR and GERENTE_LOJA.
			switch (funil.FaseAtualFunil.Codigo)
			{
				case "GC":
					AdicionarAtividade(Papel.CORRETOR, Atividade.CONTATO_PARA_ATENDIMENTO, funil);
					break;
				case "AT":
					AdicionarAtividade(Papel.CORRETOR, Atividade.CONTATO_PARA_AGENDAMENTO, funil);
					break;
				case "AV":
					AdicionarAtividade(Papel.CORRETOR, Atividade.VISITA_AGENDADA, funil);
					AdicionarAtividade(Papel.GERENTE_LOJA, Atividade.VISITA_AGENDADA, funil);
					break;
				case "VI":
					if (funil.DemonstrouInteresse)
					{
						AdicionarAtividade(Papel.CORRETOR, Atividade.NEGOCIAÇÃO, funil);
						AdicionarAtividade(Papel.GERENTE_LOJA, Atividade.NEGOCIAÇÃO, funil);
					}
					break;
				case "SA":
					AdicionarAtividade(Papel.CORRETOR, Atividade.ACOMPANHAMENTO_DE_ANÁLISE_PENDENTE, funil);
					AdicionarAtividade(Papel.GERENTE_LOJA, Atividade.ACOMPANHAMENTO_DE_ANÁLISE_PENDENTE, funil);
					break;
				case "AC":
					// Example: ResultadoAnalise "PN" gives the pending-analysis activity, null or
					// "" gives nothing, and any other value such as "X" gives
					// ANÁLISE_PARA_RETORNO.
					if (funil.ResultadoAnalise == "PN")
					{
						AdicionarAtividade(Papel.CORRETOR, Atividade.ACOMPANHAMENTO_DE_ANÁLISE_PENDENTE, funil);
						AdicionarAtividade(Papel.GERENTE_LOJA, Atividade.ACOMPANHAMENTO_DE_ANÁLISE_PENDENTE, funil);
					}
					else if (!string.IsNullOrEmpty(funil.ResultadoAnalise))
					{
						AdicionarAtividade(Papel.CORRETOR, Atividade.ANÁLISE_PARA_RETORNO, funil);
						AdicionarAtividade(Papel.GERENTE_LOJA, Atividade.ANÁLISE_PARA_RETORNO, funil);
					}
					break;
				case "RA":
					// An unset DateTime equals MinValue, so the proposal counts as scheduled only
					// once a real date is stored.
					if (funil.DataVisitaApresentacao > System.DateTime.MinValue)
					{
						AdicionarAtividade(Papel.CORRETOR, Atividade.PROPOSTA_AGENDADA, funil);
						AdicionarAtividade(Papel.GERENTE_LOJA, Atividade.PROPOSTA_AGENDADA, funil);
					}
					break;
				case "AP":
					// The null check short-circuits, so Situacao is read only when a proposta
					// exists.
					if (funil.Proposta != null && funil.Proposta.Situacao.Aprovada)
					{
						AdicionarAtividade(Papel.CORRETOR, Atividade.PROPOSTA_PARA_AGENDAMENTO_DE_FECHAMENTO_DE_VENDA, funil);
						AdicionarAtividade(Papel.GERENTE_LOJA, Atividade.PROPOSTA_PARA_AGENDAMENTO_DE_FECHAMENTO_DE_VENDA, funil);
					}
					break;
				case "AA":
					AdicionarAtividade(Papel.CORRETOR, Atividade.PROPOSTA_AGENDADA_PARA_FECHAMENTO_DE_VENDA, funil);
					AdicionarAtividade(Papel.GERENTE_LOJA, Atividade.PROPOSTA_AGENDADA_PARA_FECHAMENTO_DE_VENDA, funil);
					break;
			}
		}

		private void AdicionarAtividadesAssistentePreAtendimento(FunilVendaEmpreendimento funil)
		{
			switch (funil.FaseAtualFunil.Codigo)
			{
				case "GC":
					// In GC the assistant gets work only when an Atendente is set. In AT it gets
					// work only while no Corretor is set.
					if (funil.Atendente != null)
						AdicionarAtividade(Papel.ASSISTENTE_PRE_ATENDIMENTO, Atividade.CONTATO_PARA_ATENDIMENTO, funil);
					break;
				case "AT":
					if (funil.Corretor == null)
						AdicionarAtividade(Papel.ASSISTENTE_PRE_ATENDIMENTO, Atividade.CONTATO_PARA_AGENDAMENTO, funil);
					break;
				case "AV":
					AdicionarAtividade(Papel.ASSISTENTE_PRE_ATENDIMENTO, Atividade.VISITA_PARA_CONFIRMAÇÃO, funil);
					break;
			}
		}

		private void AdicionarAtividadesAssistenteCreditoImobiliario(FunilVendaEmpreendimento funil)
		{
			// Checked before the switch, so an aditivado contract adds CONTRATO_PENDENTE in every
			// phase, including phases with no case below.
			if (funil.ContratoAditivado)
				AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PENDENTE, funil);

			switch (funil.FaseAtualFunil.Codigo)
			{
				case "CD":
					// The APF number comes from the sold unit's empreendimento when a proposta
					// exists, and otherwise from the funnel's own. A null or empty number means
					// pendentes PJ; any value means liberado para análise definitiva.
					var NumeroAPF = funil.Proposta == null ? funil.Empreendimento.NumeroAPF : funil.Proposta.UnidadeVendida.Empreendimento.NumeroAPF;
					if (string.IsNullOrEmpty(NumeroAPF))
						AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_CONFERIDO_E_PENDENTES_PJ, funil);
					else
						AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_LIBERADO_PARA_ANÁLISE_DEFINITIVA, funil);
					break;
				case "FG":
					// Example: UtilizaFGTS true, DocumentacaoDisponivelFGTS true and
					// DataRessarcimentosFGTS unset gives the débito FGTS activity. The same with a
					// date set gives assinatura de formulário. Without documentation it gives
					// aguardando FGTS. Without FGTS it goes straight to assinatura de formulário.
					if (funil.UtilizaFGTS)
					{
						if (funil.DocumentacaoDisponivelFGTS)
						{
							if (funil.DataRessarcimentosFGTS == System.DateTime.MinValue)
								AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_ACOMPANHAMENTO_DE_DÉBITO_FGTS, funil);
							else
								AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_ASSINATURA_DE_FORMULÁRIO, funil);
						}
						else
							AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_AGUARDANDO_FGTS, funil);
					}
					else
						AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_ASSINATURA_DE_FORMULÁRIO, funil);
					break;
				// AAF, AF, PC, CE and LF each add the certidão de matrícula e ônus activity, then
				// the activity for that phase.
				case "AAF":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_SOLICITAÇÃO_E_ACOMPANHAMENTO_DE_CERTIDÃO_DE_MATRÍCULA_E_ÔNUS, funil);
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_ASSINATURA_DE_FORMULÁRIO, funil);
					break;
				case "AF":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_SOLICITAÇÃO_E_ACOMPANHAMENTO_DE_CERTIDÃO_DE_MATRÍCULA_E_ÔNUS, funil);
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_CRITICAR_PROCESSO, funil);
					break;
				case "PC":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_SOLICITAÇÃO_E_ACOMPANHAMENTO_DE_CERTIDÃO_DE_MATRÍCULA_E_ÔNUS, funil);
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_CEHOP_E_LIBERAÇÃO_FINANCEIRA, funil);
					break;
				case "CE":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_SOLICITAÇÃO_E_ACOMPANHAMENTO_DE_CERTIDÃO_DE_MATRÍCULA_E_ÔNUS, funil);
					// The CEHOP activity stays only while DataLiberacaoCEHOP is unset.
					if (funil.DataLiberacaoCEHOP == System.DateTime.MinValue)
						AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_CEHOP_E_LIBERAÇÃO_FINANCEIRA, funil);
					break;
				case "LF":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_SOLICITAÇÃO_E_ACOMPANHAMENTO_DE_CERTIDÃO_DE_MATRÍCULA_E_ÔNUS, funil);
					// Both LF activities need a consulta result of "AP" or "AA" and an empty or
					// null PassivelRenegociacao. Any other result leaves only the certidão
					// activity.
					if (funil.ResultadoConsultaFinanceira == "AP" || funil.ResultadoConsultaFinanceira == "AA")
					{
						if (string.IsNullOrEmpty(funil.PassivelRenegociacao))
						{
							AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_LIBERADO_PELO_FINANCEIRO, funil);
							AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_AGENDAMENTO_DE_ASSINATURA, funil);
						}
                    }
					break;
				case "AM":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_ASSINATURA, funil);
					break;
				case "AS":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_PREFEITURA, funil);
					break;
				case "PF":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_CARTÓRIO, funil);
					break;
				case "CA":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_EM_PROCESSO_DE_REGISTRO, funil);
					break;
				case "RC":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.CONTRATO_PARA_ENVIO, funil);
					break;
				case "PD":
					AdicionarAtividade(Papel.ASSISTENTE_CREDITO_IMOBILIARIO, Atividade.PENDENTE_CREDITO, funil);
					break;
			}
		}

		private void AdicionarAtividadesTecnicoEntrega(FunilVendaEmpreendimento funil)
		{
			switch (funil.FaseAtualFunil.Codigo)
			{
				case "AU":
					// Example: with consulta "AP", ConfissaoDivida true and
					// DataTermoConfissaoDivida unset, nothing is added. Once the term date is
					// filled, or when there is no confissão, the vistoria is released.
					if (funil.ResultadoConsultaFinanceira == "AP" || funil.ResultadoConsultaFinanceira == "AA")
					{
						if (!funil.ConfissaoDivida || DataPreenchida(funil.DataTermoConfissaoDivida))
							AdicionarAtividade(Papel.TECNICO_ENTREGA, Atividade.UNIDADE_LIBERADA_PARA_VISTORIA, funil);
                    }
					break;
				case "VL":
					if (funil.EntregaAutorizada)
						AdicionarAtividade(Papel.TECNICO_ENTREGA, Atividade.UNIDADE_PRONTA_PARA_AGENDAMENTO_DE_VISTORIA_DE_CLIENTE, funil);
					break;
				case "AVR":
					if (funil.EntregaAutorizada)
						AdicionarAtividade(Papel.TECNICO_ENTREGA, Atividade.UNIDADE_AGENDADA_PARA_ENTREGA_AO_CLIENTE, funil);
					break;
				case "VC":
					// In VC the technician gets work only when the client did not approve.
					if (!funil.AprovadoCliente)
						AdicionarAtividade(Papel.TECNICO_ENTREGA, Atividade.VISTORIA_DE_CLIENTE_REPROVADA, funil);
					break;
			}
		}

		private void AdicionarAtividadesAssistenteRelacionamento(AtendimentoRelacionamento atendimento, FunilVendaEmpreendimento funil)
		{
			if (atendimento != null)
			{
				// Situation code 5 skips everything. Codes 1 and 4 add the em tratamento activity.
				// The closed-without-client-response check is separate, so one record can add both
				// activities.
				if (atendimento.SituacaoAtendimento.Codigo != 5)
				{
					if (atendimento.SituacaoAtendimento.Codigo == 1 || atendimento.SituacaoAtendimento.Codigo == 4)
					{
						AdicionarAtividade(Papel.ASSISTENTE_RELACIONAMENTO, Atividade.MANIFESTAÇÃO_EM_TRATAMENTO, funil, atendimento);
					}

					if (DataPreenchida(atendimento.DataFechamento) && !DataPreenchida(atendimento.DataRespostaCliente))
					{
						AdicionarAtividade(Papel.ASSISTENTE_RELACIONAMENTO, Atividade.MANIFESTAÇÃO_PARA_RETORNO_ATENDIMENTO, funil, atendimento);
					}
				}
			}
			else
			{
				// Funnel-only branch: it applies only to a contracted proposta with no distrato
				// date.
				bool mostrarPainelTransferirTitularidade = funil.Proposta != null && funil.Proposta.PropostaContratada && funil.Proposta.ContratoDataDistrato == System.DateTime.MinValue;

				if (mostrarPainelTransferirTitularidade)
				{
					// Before key delivery, an activity is added only if the condomínio delivery
					// date is filled. After key delivery, the transfer activity stays while either
					// the IPTU or the condomínio fee transfer date is missing.
					if (!DataPreenchida(funil.DataEntregaChaves))
					{
						if (DataPreenchida(funil.Proposta.UnidadeVendida.Empreendimento.DataEntregaCondominio))
						{
							AdicionarAtividade(Papel.ASSISTENTE_RELACIONAMENTO, Atividade.UNIDADE_NÃO_ENTREGUE_DE_CONDOMÍNIO_IMPLANTADO, funil);
						}
					}
					else
					{
						if (!DataPreenchida(funil.DataTransferenciaIPTU) || !DataPreenchida(funil.DataTransferenciaTaxaCondom))
						{
							AdicionarAtividade(Papel.ASSISTENTE_RELACIONAMENTO, Atividade.UNIDADE_ENTREGUE_PARA_TRANSFERÊNCIA_DE_TITULARIDADE, funil);
						}
					}
				}
			}
		}

		private void AdicionarAtividadesTecnicoManutencao(AtendimentoRelacionamento atendimento, FunilVendaEmpreendimento funil)
		{
			CrivoAtendimentoNaoNuloComSituacao(atendimento);
			// Only one branch can apply, and the first match wins. Example: VistoriaAgendada true,
			// Garantia true and ServicoAgendado false gives PLANEJAMENTO_DO_SERVIÇO. All false, in
			// a phase other than "AA", adds nothing.
			if (atendimento.SituacaoAtendimento.Codigo == 1 && atendimento.MotivoContato.GeraTratamentoManutencao)
			{
				if (!atendimento.VistoriaAgendada && atendimento.FaseAtualRelacionamento.CodigoFase == "AA")
				{
					AdicionarAtividade(Papel.TECNICO_MANUTENCAO, Atividade.SOLICITAÇÃO_PARA_AGENDAMENTO_DE_VISTORIA, funil, atendimento);
				}
				else if (atendimento.VistoriaAgendada && !atendimento.Garantia)
				{
					AdicionarAtividade(Papel.TECNICO_MANUTENCAO, Atividade.VISTORIA_AGENDADA_DA_SOLICITAÇÃO_DE_CLIENTE, funil, atendimento);
				}
				else if (atendimento.Garantia && !atendimento.ServicoAgendado)
				{
					AdicionarAtividade(Papel.TECNICO_MANUTENCAO, Atividade.PLANEJAMENTO_DO_SERVIÇO, funil, atendimento);
				}
				else if (atendimento.ServicoAgendado)
				{
					AdicionarAtividade(Papel.TECNICO_MANUTENCAO, Atividade.SERVIÇO_A_SER_EXECUTADO, funil, atendimento);
				}
			}
		}

		private void CrivoAtendimentoNaoNuloComSituacao(AtendimentoRelacionamento atendimento)
		{
			if (atendimento == null)
				throw new System.ArgumentNullException();

			if (atendimento.SituacaoAtendimento == null)
				throw new System.InvalidOperationException();
		}

		private void AdicionarAtividade
		(
			Papel quemVaiFazer,
			Atividade oQueVaiSerFeito,
			FunilVendaEmpreendimento fonteDadosAtividade
		)
		{
			// The funnel-only overload forwards a null atendimento, so every funnel rule uses the
			// same storage path.
			this.AdicionarAtividade(quemVaiFazer, oQueVaiSerFeito, fonteDadosAtividade, null);
		}

		private void AdicionarAtividade
		(
			Papel quemVaiFazer,
			Atividade oQueVaiSerFeito,
			FunilVendaEmpreendimento fonteDadosAtividade,
			AtendimentoRelacionamento atendimento
		)
		{
			// Creates and registers the role's load the first time that role receives work. Later
			// activities for the same role go into the same object.
			CargaTrabalhoPapel cargaPapel = this.ObterCargaTrabalho(quemVaiFazer);
			if (cargaPapel == null)
			{
				cargaPapel = new CargaTrabalhoPapel(quemVaiFazer);
				cargaTrabalhoTotal.Add(quemVaiFazer, cargaPapel);
			}
			cargaPapel.Adicionar(oQueVaiSerFeito, fonteDadosAtividade, atendimento);
		}

		public CargaTrabalhoPapel ObterCargaTrabalho(Papel papel)
		{
			// Returns null, not an empty load, for a role that has received no activity.
			return cargaTrabalhoTotal.ContainsKey(papel) ? cargaTrabalhoTotal[papel] : null;
		}

		public System.Collections.Generic.List<CargaTrabalhoPapel> ObterDistribuicao()
		{
			// The list is new, so adding or removing entries does not touch the dictionary. It
			// still holds the same CargaTrabalhoPapel objects.
			return new System.Collections.Generic.List<CargaTrabalhoPapel>(cargaTrabalhoTotal.Values);
		}

		private bool DataPreenchida(System.DateTime data)
		{
			// A default DateTime equals MinValue, so any field never assigned counts as not
			// filled.
			return data > System.DateTime.MinValue;
		}

		/// <summary>
		/// Holds at most one load per role. It is filled only through AdicionarAtividade.
		/// </summary>
		private System.Collections.Generic.Dictionary<Papel, CargaTrabalhoPapel> cargaTrabalhoTotal = new System.Collections.Generic.Dictionary<Papel, CargaTrabalhoPapel>();
	}
}
