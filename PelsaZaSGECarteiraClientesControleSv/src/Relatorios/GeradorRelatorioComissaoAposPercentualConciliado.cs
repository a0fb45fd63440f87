/*
 * Builds a commission report with one row per contract, from conciliated bank documents. Two
 * queries are run: one for conciliated down payments and one for receipts that were conciliated
 * through installment groups, write-offs and receivable documents. Both queries share the same
 * setup of joins, filters, selected columns and sort. Gerar then checks the filters, runs both
 * queries, creates the table, and merges the down-payment rows and then the receipt rows into it,
 * keyed by contract id. Each row accumulates the conciliated total, the fraction of the sale
 * received, and the conciliation date on which that fraction first reached the reference
 * percentage.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
	/// <summary>
	/// Set the filter properties before calling Gerar. The contract map and the list of totalized
	/// keys are fields that are never cleared between calls to Gerar.
	/// </summary>
	public class GeradorRelatorioComissaoAposPercentualConciliado : BrabevexControlSv
	{
		/// <summary>
		/// These aliases name the query columns and also the result columns.
		/// PopularColunasHomonimas copies values by matching names, so a query alias must equal its
		/// table column name to be copied.
		/// </summary>
		public const string ALIAS_CLIENTE = "Cliente";
		public const string ALIAS_COMISSIONADO = "Comissionado";
		public const string ALIAS_CONCILIACAO_ID = "ConciliacaoId";
		public const string ALIAS_CONTRATO_ID = "ContratoId";
		public const string ALIAS_CONTRATO_NUMERO = "Contrato";
		public const string ALIAS_CONTRATO_DATA = "DataContrato";
		public const string ALIAS_CONCILIACAO_DATA = "ConciliacaoData";
		public const string ALIAS_QUADRA = "Quadra";
		public const string ALIAS_UNIDADE = "Unidade";
		public const string ALIAS_VALOR_VENDA = "ValorVenda";
		public const string ALIAS_VALOR_COMISSAO = "ValorComissao";
		public const string ALIAS_VALOR_CONCILIADO = "ValorConciliado";
		public const string ALIAS_TOTAL_RECEBIDO_CONCILIADO = "TotalRecebidoConciliado";
		public const string ALIAS_TOTAL_RECEBIDO_CONCILIADO_PERIODO = "TotalRecebidoConciliadoPeriodo";
		public const string ALIAS_PERCENTUAL_REFERENCIA = "PercentualReferencia";
		public const string ALIAS_PERCENTUAL_RECEBIDO = "PercentualRecebido";
		public const string ALIAS_DATA_COMISSIONAMENTO = "DataComissionamento";
		public const string ALIAS_DATA_PAGAMENTO_COMISSAO = "DataPagamentoComissao";
		public const string ALIAS_VALOR_PAGAR_PERIODO = "ValorPagarPeriodo";
		public const string ALIAS_UNIDADE_ID = "UnidadeId";
		public const string ALIAS_RECEBIMENTO_ID = "RecebimentoId";
		public const string ALIAS_VALOR_RECEBIMENTO = "ValorRecebimento";

		public AgenteComercial FiltroComissionado
		{
			get { return _filtroComissionado; }
			set { _filtroComissionado = value; }
		}

		public Empresa FiltroEmpresa
		{
			get { return _filtroEmpresa; }
			set { _filtroEmpresa = value; }
		}

		public string FiltroParticipacao
		{
			get { return _filtroParticipacao; }
			set { _filtroParticipacao = value; }
		}

		public DateTime FiltroDataInicial
		{
			get { return _filtroDataInicial; }
			set { _filtroDataInicial = value; }
		}

		public DateTime FiltroDataFinal
		{
			get { return _filtroDataFinal; }
			set { _filtroDataFinal = value; }
		}

		/// <summary>
		/// Has a setter only. Setting it to false leaves the current choice unchanged. If both this
		/// and SomenteComissoesPagas are set to true, the one set last wins.
		/// </summary>
		public bool SomenteComissoesNaoPagas
		{
			set
			{
				if (value) filtroSituacaoPagamentoComissoes = SituacaoPagamentoComissoes.ComissoesNaoPagas;
			}
		}

		public bool SomenteComissoesPagas
		{
			set
			{
				if (value) filtroSituacaoPagamentoComissoes = SituacaoPagamentoComissoes.ComissoesPagas;
			}
		}

		/// <summary>
		/// Defaults to true, so Gerar drops contracts with nothing to pay in the period unless this
		/// is turned off.
		/// </summary>
		public bool SomenteComissionamentoNoPeriodo
		{
			get { return _somenteComissionamentoNoPeriodo; }
			set { _somenteComissionamentoNoPeriodo = value; }
		}

		public bool UsarPercentualGeralAoInvesPropostas
		{
			get { return _usarPercentualGeralAoInvesPropostas; }
			set { _usarPercentualGeralAoInvesPropostas = value; }
		}

		/// <summary>
		/// Holds a fraction, not a percentage: 0.3 means 30%. It is compared directly against the
		/// received fraction and is multiplied by 100 only for display.
		/// </summary>
		public decimal PercentualReferenciaGeral
		{
			get { return _percentualReferenciaGeral; }
			set { _percentualReferenciaGeral = value; }
		}

		public GeradorRelatorioComissaoAposPercentualConciliado( BrabevexPersistenceBroker brabevexPb )
			: base( brabevexPb )
		{
			this.filtroSituacaoPagamentoComissoes = SituacaoPagamentoComissoes.Todos;
		}

		public DataSet Gerar()
		{
			// Runs before any query is built, so a missing company or role fails here instead of
			// inside the persistence layer.
			this.CrivoParametrizacao();
			DocumentosBancos conciliacoesPorContrato = this.ObterConciliacoesPorContrato();
			SinaisUnidadesEmpreendimentos sinaisConciliadosPorContrato = this.ObterSinaisConciliadosPorContrato();
			this.DefinirEsquemaTabela();
			// Down payments are merged first, so a contract's row is created from its first
			// down-payment record when it has one. Otherwise the row comes from its first receipt
			// record.
			this.Popular( sinaisConciliadosPorContrato );
			this.Popular( conciliacoesPorContrato );
			// Runs only after both sources are merged, because either source can set
			// ValorPagarPeriodo.
			if ( this.SomenteComissionamentoNoPeriodo ) this.RemoverComissionamentoForaPeriodo();
			return this.Entregar();
		}

		private void CrivoParametrizacao()
		{
			if ( FiltroEmpresa == null ) throw new InvalidOperationException( "FiltroEmpresa" );
			if ( string.IsNullOrEmpty( this.FiltroParticipacao ) ) throw new InvalidOperationException( "FiltroParticipacao" );
		}

		/// <summary>
		/// Chains proposals, receipt groups, installments, receivable documents, receipts,
		/// write-offs and bank documents. ValorConciliado here is each receipt's own received
		/// amount, and RecebimentoId tells apart several receipts under one conciliation.
		/// </summary>
		private DocumentosBancos ObterConciliacoesPorContrato()
		{
			PropostasVendasUnidades propostas = new PropostasVendasUnidades( this.brabevexPb );
			GruposRecebimentos grupos = new GruposRecebimentos( this.brabevexPb );
			DocumentosBancos conciliacoes = new DocumentosBancos( this.brabevexPb );
			this.PrepararParteConsulta( propostas, grupos, conciliacoes, false );
			ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos( this.brabevexPb );
			parcelas.FilterByGrupoRecebimentoOrigem( grupos );
			DocumentosRecebidos docsRecebidos = new DocumentosRecebidos( this.brabevexPb );
			this.InnerJoin( docsRecebidos, parcelas );
			Recebimentos recebimentos = new Recebimentos( this.brabevexPb );
			recebimentos.FilterByDocumentoReceberRecebimento( docsRecebidos );
			DocumentosBaixas baixas = new DocumentosBaixas( this.brabevexPb );
			this.InnerJoin( baixas, recebimentos );
			conciliacoes.FilterByDocBaixa( baixas );
			recebimentos.SelectValorRecebidoRecebimento( ALIAS_VALOR_CONCILIADO );
			recebimentos.SelectAutoId( ALIAS_RECEBIMENTO_ID );
			recebimentos.SelectValorRecebidoRecebimento( ALIAS_VALOR_RECEBIMENTO );
			conciliacoes.LoadSet();
			return conciliacoes;
		}

		/// <summary>
		/// Passes true so that ValorConciliado is the bank document's own value. Down payments are
		/// matched to the contracted proposal and to that document, with no receipt chain.
		/// </summary>
		private SinaisUnidadesEmpreendimentos ObterSinaisConciliadosPorContrato()
		{
			PropostasVendasUnidades propostas = new PropostasVendasUnidades( this.brabevexPb );
			GruposRecebimentos grupos = new GruposRecebimentos( this.brabevexPb );
			DocumentosBancos conciliacoes = new DocumentosBancos( this.brabevexPb );
			this.PrepararParteConsulta( propostas, grupos, conciliacoes, true );
			SinaisUnidadesEmpreendimentos sinaisConciliados = new SinaisUnidadesEmpreendimentos( this.brabevexPb );
			sinaisConciliados.FilterByPropostaContratada( propostas );
			sinaisConciliados.FilterByDocumento( conciliacoes );
			sinaisConciliados.LoadSet();
			return sinaisConciliados;
		}

		/// <summary>
		/// Only adds joins, filters, selections and sort order to the collections passed in.
		/// Nothing is loaded until the caller runs LoadSet.
		/// </summary>
		private void PrepararParteConsulta( PropostasVendasUnidades propostas, GruposRecebimentos grupos, DocumentosBancos conciliacoes, bool obterValorConciliacao )
		{
			Pessoas nomePessoas = new Pessoas( this.brabevexPb );
			Clientes clientes = new Clientes( this.brabevexPb );
			clientes.FilterByPessoaCliente( nomePessoas );
			AgentesComerciais comissionados = new AgentesComerciais( this.brabevexPb );
			GruposUnidadesEmpreendimento quadras = new GruposUnidadesEmpreendimento( this.brabevexPb );
			UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento( this.brabevexPb );
			unidadesEmpreendimento.FilterByQuadra( quadras );
			propostas.FilterByClienteProposta( clientes );
			propostas.FilterByUnidadeVendida( unidadesEmpreendimento );
			// A left join keeps proposals that have no agent in the chosen role, leaving
			// Comissionado empty for them.
			this.LeftOuterJoinConformeParticipacao( propostas, comissionados );
			grupos.FilterByProposta( propostas );
			this.FiltrarPorEmpresa( propostas );
			// Narrows the proposals to one agent only when FiltroComissionado is set. The role
			// string has already been validated.
			this.FiltrarPorComissionadoParticipacao( propostas );
			this.FiltrarSomenteConciliados( conciliacoes );
			switch ( filtroSituacaoPagamentoComissoes )
			{
				case SituacaoPagamentoComissoes.ComissoesPagas: propostas.FilterByComissaoPaga( true ); break;
				case SituacaoPagamentoComissoes.ComissoesNaoPagas: propostas.FilterByComissaoPaga( false ); break;
			}
			comissionados.SelectDescricao( ALIAS_COMISSIONADO );
			conciliacoes.SelectAutoId( ALIAS_CONCILIACAO_ID );
			conciliacoes.SelectDataConciliacao( ALIAS_CONCILIACAO_DATA );
			if ( obterValorConciliacao ) conciliacoes.SelectValor( ALIAS_VALOR_CONCILIADO );
			nomePessoas.SelectNome( ALIAS_CLIENTE );
			propostas.SelectAutoId( ALIAS_CONTRATO_ID );
			propostas.SelectContratoNumero( ALIAS_CONTRATO_NUMERO );
			propostas.SelectContratoData( ALIAS_CONTRATO_DATA );
			propostas.SelectPercentualRecebtoComissao( ALIAS_PERCENTUAL_REFERENCIA );
			propostas.SelectValorVenda( ALIAS_VALOR_VENDA );
			propostas.SelectDataPagamentoComissao( ALIAS_DATA_PAGAMENTO_COMISSAO );
			quadras.SelectCodigo( ALIAS_QUADRA );
			unidadesEmpreendimento.SelectAutoId( ALIAS_UNIDADE_ID );
			unidadesEmpreendimento.SelectCodigo( ALIAS_UNIDADE );
			// Throws for an unknown role before either query loads.
			this.SelecionarValorComissaoConformeParticipacao( propostas );
			// Sorts by contract, then by conciliation date from oldest to newest.
			propostas.SortByAutoId( false, 1 );
			// The numbers give the sort priority: contract id first, then conciliation date.
			conciliacoes.SortByDataConciliacao( false, 2 );
		}

		private void LeftOuterJoinConformeParticipacao( PropostasVendasUnidades propostas, AgentesComerciais comissionados )
		{
			// The join column is the proposal column named by FiltroParticipacao, so the joined
			// agent is the one holding that role.
			propostas.BrabevexFilterBy( 0, "", 0, FiltroParticipacao, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT, comissionados, 0 );
		}

		private void FiltrarPorEmpresa( PropostasVendasUnidades propostas )
		{
			propostas.FilterByEmpresaProponente( FiltroEmpresa );
		}

		private void FiltrarPorComissionadoParticipacao( PropostasVendasUnidades propostas )
		{
			if ( this.FiltroComissionado != null && !string.IsNullOrEmpty( this.FiltroParticipacao ) )
				propostas.BrabevexFilterBy( this.FiltroParticipacao, this.FiltroComissionado.AutoId );
		}

		private void FiltrarSomenteConciliados( DocumentosBancos conciliacoes )
		{
			// Keeps only bank documents that have a conciliation date.
			conciliacoes.FilterByDataConciliacao( "!=", null );
		}

		private void InnerJoin( DocumentosRecebidos documentos, ParcelasGruposRecebimentos parcelas )
		{
			documentos.BrabevexFilterBy( 0, "", 0, DocumentosReceber.AutoId_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.DEFAULT, parcelas, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, 0 );
		}

		private void InnerJoin( DocumentosBaixas baixas, Recebimentos recebimentos )
		{
			baixas.BrabevexFilterBy( 0, "", 0, DocumentoBaixa.AutoId_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.DEFAULT, recebimentos, Recebimento.DocumentoBaixaRecebimento_Name, 0 );
		}

		private void SelecionarValorComissaoConformeParticipacao( PropostasVendasUnidades propostas )
		{
			string campo;
			// Maps each role column to the proposal column holding that role's commission value.
			// Any other role string throws InvalidOperationException with the role as its message.
			if ( FiltroParticipacao == PropostaVendaUnidade.CoordenadorComissionado_Name ) campo = PropostaVendaUnidade.ComissaoCoordenador_Name;
			else if ( FiltroParticipacao == PropostaVendaUnidade.CorretoraComissionada_Name ) campo = PropostaVendaUnidade.ComissaoCorretora_Name;
			else if ( FiltroParticipacao == PropostaVendaUnidade.CorretorComissionado_Name ) campo = PropostaVendaUnidade.ComissaoCorretor_Name;
			else if ( FiltroParticipacao == PropostaVendaUnidade.OutroComissionado1_Name ) campo = PropostaVendaUnidade.ComissaoOutro1_Name;
			else if ( FiltroParticipacao == PropostaVendaUnidade.OutroComissionado2_Name ) campo = PropostaVendaUnidade.ComissaoOutro2_Name;
			else throw new InvalidOperationException( FiltroParticipacao );
			propostas.Select( campo, ALIAS_VALOR_COMISSAO );
		}

		private void DefinirEsquemaTabela()
		{
			tab = new DataTable( "Result" );
			// The contract id is the primary key, so the table can hold at most one row per
			// contract.
			DataColumn keyContratoPropostaUnidade = tab.Columns.Add( ALIAS_CONTRATO_ID, typeof( int ) );
			tab.Columns.Add( ALIAS_CLIENTE, typeof( string ) );
			tab.Columns.Add( ALIAS_COMISSIONADO, typeof( string ) );
			tab.Columns.Add( ALIAS_CONTRATO_NUMERO, typeof( int ) );
			tab.Columns.Add( ALIAS_CONTRATO_DATA, typeof( DateTime ) );
			tab.Columns.Add( ALIAS_CONCILIACAO_DATA, typeof( DateTime ) );
			tab.Columns.Add( ALIAS_QUADRA, typeof( string ) );
			tab.Columns.Add( ALIAS_UNIDADE, typeof( string ) );
			// A default of 0 matters because Atualizar casts ValorPagarPeriodo-style columns
			// directly to decimal, and casting DBNull would throw InvalidCastException.
			tab.Columns.Add( ALIAS_VALOR_COMISSAO, typeof( decimal ) ).DefaultValue = 0.00M;
			tab.Columns.Add( ALIAS_VALOR_VENDA, typeof( decimal ) ).DefaultValue = 0.00M;
			tab.Columns.Add( ALIAS_PERCENTUAL_REFERENCIA, typeof( decimal ) ).DefaultValue = 0.00M;
			tab.Columns.Add( ALIAS_TOTAL_RECEBIDO_CONCILIADO, typeof( decimal ) ).DefaultValue = 0.00M;
			tab.Columns.Add( ALIAS_PERCENTUAL_RECEBIDO, typeof( decimal ) ).DefaultValue = 0.00M;
			// Has no default and stays DBNull until a conciliation reaches the reference
			// percentage.
			tab.Columns.Add( ALIAS_DATA_COMISSIONAMENTO, typeof( DateTime ) );
			tab.Columns.Add( ALIAS_DATA_PAGAMENTO_COMISSAO, typeof( DateTime ) );
			tab.Columns.Add( ALIAS_VALOR_PAGAR_PERIODO, typeof( decimal ) ).DefaultValue = 0.00M;
			tab.Columns.Add( ALIAS_TOTAL_RECEBIDO_CONCILIADO_PERIODO, typeof( decimal ) ).DefaultValue = 0.00M;
			tab.Columns.Add( ALIAS_UNIDADE_ID, typeof( int ) );
			tab.PrimaryKey = new DataColumn[] { keyContratoPropostaUnidade };
		}

		private void Popular( BrabevexPersistentCollection conciliacoes )
		{
			foreach ( BrabevexPersistentObject conciliacao in conciliacoes ) this.Popular( conciliacao );
		}

		private void Popular( BrabevexPersistentObject conciliacao )
		{
			DataRow row;
			// Holds the proposal AutoId, which is the table key, not the printed contract number.
			int numeroContrato = conciliacao.LerInt( ALIAS_CONTRATO_ID );
			// The first record for a contract creates its row. Later records, including those from
			// the second source, update the same row.
			if ( !mapeamentoLinhasContratos.ContainsKey( numeroContrato ) ) row = this.PopularContratoInedito( conciliacao, numeroContrato );
			else row = mapeamentoLinhasContratos[numeroContrato];
			this.Atualizar( row, conciliacao );
		}

		private DataRow PopularContratoInedito( BrabevexPersistentObject conciliacao, int idContrato )
		{
			DataRow row = tab.NewRow();
			PopularColunasHomonimas( row, conciliacao.BrabevexObjectRow );
			// Replaces the proposal's percentage with the general one, scaled to the same display
			// units: 0.3 becomes 30.00.
			if ( UsarPercentualGeralAoInvesPropostas ) row[ALIAS_PERCENTUAL_REFERENCIA] = 100.00M * PercentualReferenciaGeral;
			tab.Rows.Add( row );
			mapeamentoLinhasContratos.Add( idContrato, row );
			return row;
		}

		/// <summary>
		/// Source columns with no matching table column, such as ConciliacaoId or ValorConciliado,
		/// are skipped. Matching columns take the values of the contract's first record only.
		/// </summary>
		private void PopularColunasHomonimas( DataRow destino, DataRow origem )
		{
			foreach ( DataColumn coluna in origem.Table.Columns )
			{
				if ( tab.Columns.Contains( coluna.ColumnName ) )
				{
					destino[coluna.ColumnName] = origem[coluna.ColumnName];
				}
			}
		}

		private void Atualizar( DataRow row, BrabevexPersistentObject conciliacao )
		{
			int idConciliacao = conciliacao.LerInt( ALIAS_CONCILIACAO_ID );
			int idRecebimento = conciliacao.LerInt( ALIAS_RECEBIMENTO_ID );
			// A key such as "12+345" lets the same receipt under the same conciliation be counted
			// only once, even if the joins return it on several rows.
			string identificadorObjeto = this.ComporChave( idConciliacao, idRecebimento );
			DateTime dataConciliacao = conciliacao.LerDateTime( ALIAS_CONCILIACAO_DATA );
			// Records whose conciliation date is DateTime.MinValue are ignored completely.
			if ( !identificadoresRecebimentosConciliadosTotalizados.Contains( identificadorObjeto ) && dataConciliacao > DateTime.MinValue )
			{
				{ identificadoresRecebimentosConciliadosTotalizados.Add( identificadorObjeto ); }
				decimal valorConciliado = conciliacao.LerDecimal( ALIAS_VALOR_CONCILIADO );
				decimal totalRecebidoConciliado = row.LerDecimal( ALIAS_TOTAL_RECEBIDO_CONCILIADO );
				totalRecebidoConciliado += valorConciliado;
				decimal valorVenda = row.LerDecimal( ALIAS_VALOR_VENDA );
				// The fraction is rounded to 4 places. For example, 30,000 received on a 100,000
				// sale gives 0.3000. A sale value of zero or less gives 0.
				decimal percentualRecebido = valorVenda > 0M ? decimal.Round( totalRecebidoConciliado / valorVenda, 4 ) : 0M;
				// The proposal stores a percentage, so 30 becomes 0.30, which can be compared with
				// percentualRecebido.
				decimal percentualReferencia = this.UsarPercentualGeralAoInvesPropostas ? this.PercentualReferenciaGeral : 0.01M * conciliacao.LerDecimal( ALIAS_PERCENTUAL_REFERENCIA );
				DateTime dataDeComissionamento = DateTime.MinValue;
				// Reaching the reference exactly counts: 0.3000 >= 0.30.
				if ( percentualRecebido >= percentualReferencia )
				{
					dataDeComissionamento = row.LerDateTime( ALIAS_DATA_COMISSIONAMENTO );
					// Keeps the earliest conciliation date that reached the reference.
					// Conciliations arrive oldest first within a contract, so the first one to
					// reach the reference sets the date.
					if ( dataDeComissionamento == DateTime.MinValue || dataConciliacao < dataDeComissionamento ) dataDeComissionamento = dataConciliacao;
					// Stores the contract's full commission value, not an amount added per
					// conciliation. It is set only when the commissioning date falls inside the
					// period.
					if ( this.PertencePeriodo( dataDeComissionamento ) ) row[ALIAS_VALOR_PAGAR_PERIODO] = conciliacao.LerDecimal( ALIAS_VALOR_COMISSAO );
				}
				// Adds only the values conciliated inside the period. The cast relies on the
				// column default of 0.
				if ( this.PertencePeriodo( dataConciliacao ) ) row[ALIAS_TOTAL_RECEBIDO_CONCILIADO_PERIODO] = valorConciliado + ( decimal )row[ALIAS_TOTAL_RECEBIDO_CONCILIADO_PERIODO];
				// Values conciliated after FiltroDataFinal are not written to the stored total. A
				// later record therefore starts again from the last stored total, while the
				// percentage written next still includes the skipped value.
				if ( dataConciliacao <= FiltroDataFinal ) row[ALIAS_TOTAL_RECEBIDO_CONCILIADO] = totalRecebidoConciliado;
				row[ALIAS_PERCENTUAL_RECEBIDO] = percentualRecebido;
				// The date is written only once the reference is reached, so contracts below it
				// keep DBNull.
				if ( dataDeComissionamento > DateTime.MinValue ) row[ALIAS_DATA_COMISSIONAMENTO] = dataDeComissionamento;
			}
		}

		private string ComporChave( int idConciliacao, int idRecebimento )
		{
			return string.Format( "{0}+{1}", idConciliacao, idRecebimento );
		}

		private bool PertencePeriodo( DateTime data )
		{
			// Both ends are included. The comparison uses the full DateTime, so a final date at
			// midnight excludes later times on that same day.
			return data >= this.FiltroDataInicial && data <= this.FiltroDataFinal;
		}

		private void RemoverComissionamentoForaPeriodo()
		{
			// Iterates backwards so that RemoveAt does not shift rows that have not been checked
			// yet.
			for ( int i = tab.Rows.Count - 1; i >= 0; i-- )
			{
				decimal valorAPagarNoPeriodo = tab.Rows[i].LerDecimal( ALIAS_VALOR_PAGAR_PERIODO );
				// Removes contracts whose commissioning date fell outside the period, and also
				// contracts whose commission value is zero.
				if ( valorAPagarNoPeriodo <= 0M ) tab.Rows.RemoveAt( i );
			}
		}

		private DataSet Entregar()
		{
			DataSet ds = new DataSet();
			ds.Tables.Add( tab );
			return ds;
		}

		private enum SituacaoPagamentoComissoes
		{
			ComissoesPagas
			,
			ComissoesNaoPagas
			,
			Todos
		}

		private AgenteComercial _filtroComissionado;
		private Empresa _filtroEmpresa;
		private string _filtroParticipacao;
		private DateTime _filtroDataInicial;
		private DateTime _filtroDataFinal;
		/// <summary>
		/// True by default, so only commissions reached inside the period are reported.
		/// </summary>
		private bool _somenteComissionamentoNoPeriodo = true;
		private bool _usarPercentualGeralAoInvesPropostas = false;
		/// <summary>
		/// A fraction, for example 0.3 for 30%.
		/// </summary>
		private decimal _percentualReferenciaGeral;
		private SituacaoPagamentoComissoes filtroSituacaoPagamentoComissoes;
		private DataTable tab;
		/// <summary>
		/// Maps the proposal AutoId to its row, so records for the same contract from both sources
		/// update that one row.
		/// </summary>
		private Dictionary<int, DataRow> mapeamentoLinhasContratos = new Dictionary<int, DataRow>();
		/// <summary>
		/// Holds the conciliation-plus-receipt keys already added to the totals. A lookup scans the
		/// whole list.
		/// </summary>
		private List<string> identificadoresRecebimentosConciliadosTotalizados = new List<string>();
	}
}
