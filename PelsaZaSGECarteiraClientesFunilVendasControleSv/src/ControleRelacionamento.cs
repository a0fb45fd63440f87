/*
 * Serves relationship records and links them to units, proposals and funnels. Two public checks
 * load a record by id and report whether it has any scheduling of type "VT" or "SV". A form
 * handler reads the record id from the form's field table and attaches a check-list evaluation
 * once. CriarAtendimentoDistratoAutomatico numbers a new record per current company, fills it from
 * the funnel's proposal, the current funnel configuration and the current responsible, and saves
 * it. The rest chain unit to contracted proposal to client to person to build the name, e-mail and
 * phone shown on a form, and find the funnel of a proposal.
 */
using System;
using System.Data;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;


using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
	public class ControleRelacionamento : BrabevexControlSv
	{
		#region Construtores

		public ControleRelacionamento( BrabevexPersistenceBroker brabevexPb ) : base( brabevexPb )
		{
		}

		#endregion

		#region Agendamentos

		public bool AgendamentoVistoriaRealizado( int idatendimento )
		{
			AtendimentoRelacionamento atendimento = new AtendimentoRelacionamento( this.brabevexPb );
			// The record is loaded by id and passed on without an existence check; the answer
			// depends only on the schedulings linked to it.
			atendimento.Load( idatendimento );
			return VerificarSeOcorreuAgendamento( atendimento, "VT" );
		}

		public bool AgendamentoPlanejamentoServicoRealizado( int idatendimento )
		{
			AtendimentoRelacionamento atendimento = new AtendimentoRelacionamento( this.brabevexPb );
			atendimento.Load( idatendimento );
			return this.VerificarSeOcorreuAgendamento( atendimento, "SV" );
		}

		private bool VerificarSeOcorreuAgendamento( AtendimentoRelacionamento atendimento, string tipoAtendamento )
		{
			AgendamentosVendasAtendimentos agendamentos = new AgendamentosVendasAtendimentos( this.brabevexPb );
			agendamentos.FilterByAtendimento( atendimento );
			agendamentos.FilterByTipoAgendamento( tipoAtendamento );
			// All matching schedulings are loaded, but only their presence is used: one or more
			// gives true, none gives false.
			agendamentos.LoadSet();

			bool teveAgendamento = false;

			if(agendamentos.HasObjects)
			{
				teveAgendamento = true;
			}

			return teveAgendamento;
		}

		#endregion
		
		#region Chek List

		/// <summary>
		/// The service record id is read from the "PK" column of the "AUTOID" row of the form's
		/// "BrabevexField" table; without that row an exception is raised instead of creating
		/// anything.
		/// </summary>
		public void CriarAvaliacaoCheckListFormulario( DataSet filters, string codigoFase )
		{
			DataTable fields = filters.Tables["BrabevexField"];
			DataRow autoId;
			
			// Only the first row whose Field is "AUTOID" is used; any further such rows are
			// ignored.
			DataRow[] rows = fields.Select("Field = 'AUTOID'");
			
			if( rows.Length > 0 )
			{
				autoId = rows[0];
				int autoIdAtendimento = Convert.ToInt32(autoId["PK"]);
				
				AtendimentoRelacionamento atendimento = new AtendimentoRelacionamento( this.brabevexPb );
				
				// An id with no matching record ends the method quietly, unlike a missing AUTOID
				// row.
				if ( atendimento.Exists( autoIdAtendimento, true ) )
				{
					// Creation is skipped when ChekListRetornoAtendimento is already set, so a
					// repeated submission does not add a second evaluation.
					if (atendimento.ChekListRetornoAtendimento == null)
					{
						int idAvaliacaoCheckListRetorno = new ControleCheckListVenda( this.brabevexPb ).CriarAvaliacaoCheckListRelacionamento( atendimento, codigoFase );
						// The property that receives the new evaluation id is named from
						// codigoFase by ControleFaseRelacionamento.
						atendimento.SetSProperty( ControleFaseRelacionamento.ObterNomeAvaliacaoCheckListFase( codigoFase ), idAvaliacaoCheckListRetorno );
						atendimento.Update(true);
					}
				}
			}
			else
			{
				((BrabevexThreadContext)base.Thread).Exception.Raise( "OfficeManager", 3, "Erro ao tentar recuperar o identificador do atendimento pelo formulário." );
				// The error is first raised on the thread context, and its full description
				// becomes the message of the thrown exception.
				throw new Exception( ((BrabevexThreadContext)base.Thread).Exception.FullDescription );
			}
		}

		#endregion
		
		#region Distrato Automático

		public int GerarNumeroSequencialAtendimentoRelacionamento()
		{
			AtendimentosRelacionamentos relacionamentos = new AtendimentosRelacionamentos( this.brabevexPb );
			relacionamentos.FilterByEmpresaRelacionamento( new ControleEmpresa( this.brabevexPb ).EmpresaCorrente );
			relacionamentos.SortByNumero( true );
			// Only one record is loaded after sorting by Numero within the current company. If its
			// Numero is 41, the result is 42; a company with no records starts at 1.
			relacionamentos.LoadSet( false, 1 );
			if ( relacionamentos.HasObjects )
			{
				return relacionamentos.CurrentObject.Numero + 1;
			}
			else
			{
				return 1;
			}
		}		
		
		public void CriarAtendimentoDistratoAutomatico(FunilVendaEmpreendimento funil)
		{
			if(funil == null) throw new ArgumentNullException();
			// The proposal becomes the record's Contrato and supplies its unit, so both the funnel
			// and its Proposta are required.
			if(funil.Proposta == null) throw new InvalidOperationException();
			ControleFaseRelacionamento fase = new ControleFaseRelacionamento(this.brabevexPb);
			
			ConfiguracaoFunilVenda config = new ControleConfiguracaoFunilVenda(brabevexPb).ObterConfiguracaoFunilVendaCorrente( true );
			Responsavel responsavelCorrente = new ControleResponsavel( brabevexPb ).ResponsavelCorrente;
			
			SituacaoAtendimentoContato situacao = new SituacaoAtendimentoContato(brabevexPb);
			
			// The contact situation is loaded by Codigo 1 and assigned below as
			// SituacaoAtendimento.
			situacao.Codigo = 1;
			situacao.Load();
			
			AtendimentoRelacionamento atendimento = new AtendimentoRelacionamento(brabevexPb);
			// Convert.ToInt16 throws OverflowException once the next number passes 32767.
			atendimento.Numero = Convert.ToInt16(GerarNumeroSequencialAtendimentoRelacionamento());
            atendimento.EmpresaRelacionamento = new ControleEmpresa( this.brabevexPb ).EmpresaCorrente;
			atendimento.FaseAtualRelacionamento = fase.ObterFase("NG");
			// Numero, company and phase "NG" are assigned before CreateNew; every other field is
			// set after it.
			atendimento.CreateNew();
			atendimento.FunilVendaUnidade = funil;
			atendimento.Contrato = funil.Proposta;
			// The as cast leaves UnidadeCliente null when the contract's sold unit is not a
			// UnidadeEmpreendimento.
			atendimento.UnidadeCliente = atendimento.Contrato.UnidadeVendida as UnidadeEmpreendimento;
			atendimento.DataAbertura = DateTime.Today;
			atendimento.HoraInicialAbertura = DateTime.Now.ToShortTimeString();
			atendimento.MotivoContato = config.MotivoContatoDistratoPadrao;
			atendimento.HoraFinalAbertura = DateTime.Now.ToShortTimeString();
			atendimento.NomeManifestante = responsavelCorrente.Nome;
			atendimento.TelefoneManifestante = responsavelCorrente.Telefone;
			atendimento.EmailManifestante = responsavelCorrente.Email;
			atendimento.RelatoManifestacao = config.RelatoManifestacaoDistratoPadr;
			atendimento.SituacaoAtendimento = situacao;
			atendimento.DataNegociacao = DateTime.Today;
			atendimento.ResponsavelNegociacao = responsavelCorrente as Responsavel;
			atendimento.DistratoRevertido = false;
			atendimento.DevolucaoFinanceira = true;
			atendimento.Update( true );
		}		
		
		public BrabevexHashTable ObterDadosUnidadeParaApresentacaoFormulario( int idUnidade )
		{
			return ObterDadosUnidadeParaApresentacaoFormulario( idUnidade, false );
		}
		
		public BrabevexHashTable ObterDadosUnidadeParaApresentacaoFormulario( int idUnidade, bool retirarContratosInvalidos )
		{
			UnidadeEmpreendimento unidade = new UnidadeEmpreendimento( this.brabevexPb );
			unidade.AutoId = idUnidade;
			unidade.Load();
			
			BrabevexHashTable ht = new BrabevexHashTable();
			
			// A unit that does not exist yields an empty table rather than null.
			if ( unidade.Exists() )
				ht = ObterInformacoesClienteUnidadeEmpreeendimento( unidade, retirarContratosInvalidos );
			
			return ht;
		}
		
		private BrabevexHashTable ObterInformacoesClienteUnidadeEmpreeendimento( UnidadeEmpreendimento unidade, bool retirarContratosInvalidos )
		{
			BrabevexHashTable ht = new BrabevexHashTable();
			
			BrabevexPersistentCollection pessoas = ObterInformacoesClientePessoa( unidade, retirarContratosInvalidos );
			
			if ( pessoas.HasObjects )
			{
				// Only the first loaded person is read, so other clients are dropped; with none,
				// the table has no keys.
				BrabevexPersistentObject obj = pessoas.CurrentObject;
				ht.Add( "ClienteNome", obj.GetSProperty( "ClienteNome" ) );
				ht.Add( "ClienteEmail", obj.GetSProperty( "ClienteEmail" ) );
				ht.Add( "ClienteTelefone", obj.GetSProperty( "ClienteTelefone" ) );
			}

			return ht;
		}
		
		private BrabevexPersistentCollection ObterInformacoesClientePessoa( UnidadeEmpreendimento unidade, bool retirarContratosInvalidos )
		{
			Pessoas pessoas = new Pessoas( this.brabevexPb );
			Clientes clientes = new Clientes( this.brabevexPb );
			
			// Units whose situation is Permuta take their clients from the unit's permutantes;
			// other units take the client of one contracted proposal.
			if ( unidade.Situacao.Permuta )
			{
				PermutantesUnidades permutantes = new PermutantesUnidades( this.brabevexPb );
				permutantes.FilterByUnidadePermutante( unidade );
				
				clientes.BrabevexFilterBy( 0, "", 0, Cliente.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.JOIN_INNER, permutantes, PermutanteUnidade.ClientePermutante_Name, 0 );
			}
			else
			{
				// A non-exchange unit with no matching contracted proposal filters by id 0, so no
				// client is found.
				PropostaVendaUnidade proposta = ObterPropostaVendaUnidade( unidade, retirarContratosInvalidos );
				
				PropostasVendasUnidades propostas = new PropostasVendasUnidades( this.brabevexPb );
				propostas.FilterByAutoId( proposta != null ? proposta.AutoId : 0 );
				
				clientes.BrabevexFilterBy( 0, "", 0, Cliente.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.JOIN_INNER, propostas, PropostaVendaUnidade.ClienteProposta_Name, 0 );
			}
			
			// The instance created at the start is replaced here. Persons are joined to the
			// filtered clients, and only three columns are selected, with aliases matching the
			// keys read by ObterInformacoesClienteUnidadeEmpreeendimento.
			pessoas = new Pessoas( this.brabevexPb );
			pessoas.BrabevexFilterBy( 0, "", 0, Pessoa.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.JOIN_INNER, clientes, Cliente.PessoaCliente_Name, 0 );
			pessoas.SelectNome( "ClienteNome" );
			pessoas.SelectEmail( "ClienteEmail" );
			// The phone shown is the first mobile number.
			pessoas.SelectTelefoneMovel1( "ClienteTelefone" );
			pessoas.LoadSet();
			
			return pessoas;
		}
		
		public PropostaVendaUnidade ObterPropostaVendaUnidade( UnidadeEmpreendimento unidade )
		{
			return ObterPropostaVendaUnidade( unidade, false );
		}
		
		public PropostaVendaUnidade ObterPropostaVendaUnidade( UnidadeEmpreendimento unidade, bool retirarContratosInvalidos )
		{
			int idProposta = 0;
			
			// A null unit skips the query, leaves idProposta at 0 and returns null.
			if ( unidade != null )
			{
				PropostasVendasUnidades propostas = new PropostasVendasUnidades( this.brabevexPb );
				propostas.FilterByUnidadeVendida( unidade );
				propostas.FilterByPropostaContratada( true );
				
				// With this flag, proposals with ContratoDataDistrato set are excluded, as are
				// those whose situation is Cancelada, Reprovada or Expirada.
				if ( retirarContratosInvalidos )
				{
					propostas.FilterByContratoDataDistrato( "=", null );
					
					SituacoesPropostasVendas situacoes= new SituacoesPropostasVendas( this.brabevexPb );
					propostas.FilterBySituacao( situacoes );
					situacoes.FilterByCancelada( false );
					situacoes.FilterByReprovada( false );
					situacoes.FilterByExpirada( false );
				}
				
				// No sort is applied, so when several proposals match, the one chosen is left to
				// the load order.
				propostas.LoadSet( false, 1 );
				
				if ( propostas.HasObjects )
					idProposta = propostas.CurrentObject.AutoId;
			}
			
			if ( idProposta > 0 )
			{
				// The single loaded row supplies only the AutoId; the proposal is then loaded in
				// full by that id.
				PropostaVendaUnidade proposta = new PropostaVendaUnidade( this.brabevexPb );
				proposta.AutoId = idProposta;
				proposta.Load();
				
				return proposta;
			}
			else
			{
				return null;
			}
		}

		public FunilVendaEmpreendimento ObterFunilVendaUnidade( PropostaVendaUnidade propostaVendaUnidade )
		{
			FunisVendasEmpreendimentos inscritos = new FunisVendasEmpreendimentos( this.brabevexPb );
			inscritos.FilterByProposta( propostaVendaUnidade );
			// Only one funnel is loaded for the proposal; the method returns null when none is
			// linked.
			inscritos.LoadSet( false, 1 );
			
			if ( inscritos.HasObjects )
				return inscritos.CurrentObject;
			else
				return null;
		}
		
		#endregion
	}
}
