using System;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv {
	/// <summary>
	/// Descrição resumida de ControleAplicacao.
	/// </summary>
	public class ControleAplicacao : BrabevexControlSv {
		private AplicacaoFinanceira aplicacao;

		public ControleAplicacao(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao)
			: base(brabevexPb) {
			this.aplicacao = aplicacao;
		}

		/// <summary>
		/// Loads the investment by id; if no record exists it raises severity 3 and throws, so a
		/// constructed instance always holds a loaded investment.
		/// </summary>
		public ControleAplicacao(BrabevexPersistenceBroker brabevexPb, int idAplicacao)
			: base(brabevexPb) {
			AplicacaoFinanceira aplicacaoRemovida = new AplicacaoFinanceira(brabevexPb);
			if(aplicacaoRemovida.Exists(idAplicacao)){
				aplicacao = aplicacaoRemovida;
			} else {
				Thread.Exception.Raise(EnunSeverityLevel.OfficeManager, 
				                           3, 
				                           "Erro ao carregar a aplicação de identificador " + idAplicacao);
				throw new Exception(Thread.Exception.FullDescription);
			} 
		}
		
		public void GerarMovimentoAplicacao() {
			GerarMovimentoAplicacao( aplicacao.DataAplicacao );
		}

		public void GerarMovimentoAplicacao(DateTime data) {
			GerarMovimentoAplicacao(data, true);
		}

		public void GerarMovimentoAplicacao(DateTime data, bool gerarDocumentoBancos) {
			ControleMovimentoAplicacao controle = new ControleMovimentoAplicacao(brabevexPb, aplicacao);
			controle.DataMovimento = data;
			controle.Criar( gerarDocumentoBancos );
		}

		public void Resgatar(DateTime dataResgate, decimal valorResgate, bool gerarDocumentoBancos) {
			decimal valorDescapitalizadoSugerido = SugerirValorDescapitalizado(dataResgate, valorResgate);
			Resgatar(dataResgate, valorResgate, valorDescapitalizadoSugerido, gerarDocumentoBancos);
		}

		public void Resgatar(DateTime dataResgate, decimal valorResgate, decimal valorDescapitalizadoInformado) {
			Resgatar(dataResgate, valorResgate, valorDescapitalizadoInformado, true);
		}

		public void Resgatar(DateTime dataResgate, decimal valorResgate, decimal valorDescapitalizadoInformado, bool gerarDocumentoBancos) {
			// The balance is taken at the redemption date, so a redemption larger than that
			// balance is rejected before anything is written.
			if( ObterSaldoAplicacao( dataResgate ) >= valorResgate ) {
				ControleMovimentoResgate controle = new ControleMovimentoResgate(brabevexPb, aplicacao);
				controle.ValorResgate = valorResgate;
				controle.DataMovimento = dataResgate;
				controle.ValorDescapitalizadoInformado = valorDescapitalizadoInformado;
				controle.Criar( gerarDocumentoBancos );
				//Descontar o valor descapitalizado da ultima movimentação de aplicação
				ControleMovimento controleMovimentoControle = new ControleMovimentoAplicacao(brabevexPb, aplicacao);
				MovimentoAplicacao ultimaAplicacao = controleMovimentoControle.ObterUltimoMovimento();
				ultimaAplicacao.Edit();
				ultimaAplicacao.ValorMovimentacao -= Math.Round(valorDescapitalizadoInformado, 6);
				ultimaAplicacao.Update(true);
				//Atualizar os redimentos dos dias após a data de resgate se houverem
				AtualizarRedimentosAplicacao();
			} else {
				Thread.Exception.Raise(EnunSeverityLevel.OfficeManager, 
				                           5, 
				                           "O valor de resgate ultrapassa o saldo da aplicação.");
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		//*
		//* Atualizar
		//*
		public void GerarMovimentoAtualizacao(DateTime dataAtualizacao, decimal valorReajusteRendimentosAnteriores, decimal valorAjuste, bool gerarDocumentoBancos, DateTime dataBaseRendimento) {
			ControleMovimentoAtualizacao controleMovimento = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
			controleMovimento.DataMovimento = dataAtualizacao;
			controleMovimento.DataBaseRendimento = dataBaseRendimento;
			controleMovimento.ValorAjuste = valorAjuste;
			controleMovimento.ValorReajusteRendimentosAnteriores = valorReajusteRendimentosAnteriores;
			controleMovimento.Editar( gerarDocumentoBancos );
		}
		
		//*
		//* Metodos Suporte
		//*

		public decimal ObterSaldoAplicacao() {
			return ObterSaldoAplicacao( ObterUltimaDataMovimento() );
		}

		/// <summary>
		/// Balance is all deposit movements (with no date cut) plus yield updates up to dataSaldo.
		/// Redemptions are not summed here; they reduce the balance through the edit to the deposit
		/// movement in Resgatar.
		/// </summary>
		public decimal ObterSaldoAplicacao(DateTime dataSaldo) {
			ControleMovimento ctrlAplicacao = new ControleMovimentoAplicacao(brabevexPb, aplicacao);
			decimal totalAplicado = ctrlAplicacao.ObterTotalMovimento();
			ctrlAplicacao = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
			decimal totalAtualizado = ctrlAplicacao.ObterTotalMovimento( dataSaldo );
			return totalAplicado + totalAtualizado;
		}

		/// <summary>
		/// Obter o total geral do rendimento anteriores a uma data de base de analise
		/// </summary>
		/// <param name="dataBase">data base de analise</param>
		/// <returns>total geral de rendimentos da aplicacao ate a data de base informada</returns>
		public decimal ObterTotalRendimentos(DateTime dataBase) {
			ControleMovimento ctrlAplicacao = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
			return ctrlAplicacao.ObterTotalMovimento( dataBase );
		}

		public int ObterIdadeDiasAplicacao() {
			return DateTime.Now.Subtract( aplicacao.DataAplicacao ).Days;
		}

		public int ObterIdadeDiasAplicacaoUltimoMovimento() {
			DateTime dataUltimoMovimento = ObterUltimaDataMovimento();
			return ObterIdadeDiasAplicacao(dataUltimoMovimento);
		}
		
		public int ObterIdadeDiasAplicacao(DateTime dataReferencia) {
			return dataReferencia.Subtract( aplicacao.DataAplicacao).Days;
		}

		public bool ExisteResgateAplicacao(DateTime dataInicial, DateTime dataFinal) {
			return ExisteResgateAplicacao(dataInicial, dataFinal, false);
		}
		
		/// <summary>
		/// With tratamentoResgateDiaMovimento set, a redemption counts only if its AutoId is
		/// greater than the yield update found on dataInicial. If no yield update exists on that
		/// date, the result is false even when redemptions exist in the range.
		/// </summary>
		public bool ExisteResgateAplicacao(DateTime dataInicial, DateTime dataFinal, bool tratamentoResgateDiaMovimento) {
			ControleMovimentoResgate ctrlMovimento = new ControleMovimentoResgate(brabevexPb, aplicacao);
			MovimentosAplicacoes resgates = ctrlMovimento.BuscarMovimentos(dataInicial, dataFinal);
			//Excessão para desconsiderar o resgate da data da analise
			if( tratamentoResgateDiaMovimento ){
				ControleMovimentoAtualizacao ctrlMovRendimento = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
				//Movimento do dia que não possui rendimentos para o prazo determinado
				MovimentoAplicacao mvoPrazoSemRendimento = ctrlMovRendimento.BuscarMovimentos(dataInicial).CurrentObject as MovimentoAplicacao;
				if (mvoPrazoSemRendimento != null) {
					//Verificar se algum resgate foi efetuado após a data sem rendimento
					foreach( MovimentoAplicacao resgate in  resgates) {
						if (mvoPrazoSemRendimento.AutoId < resgate.AutoId )
							return true;
					}	
				}
				return false;
			} else
				return resgates.HasObjects;
		}

		public DateTime ObterUltimaDataMovimento() {
			return ObterUltimaDataMovimento(string.Empty);
		}

		public DateTime ObterUltimaDataMovimento(string codigoTipoMovimento){
			return ObterUltimaDataMovimento(codigoTipoMovimento, DateTime.MinValue);
		}

		/// <summary>
		/// Returns DateTime.MinValue when nothing matches. An empty type code means any type, and
		/// dataLimite of MinValue means no upper date limit.
		/// </summary>
		public DateTime ObterUltimaDataMovimento(string codigoTipoMovimento, DateTime dataLimite) {
			MovimentosAplicacoes movimentos = new MovimentosAplicacoes(brabevexPb);
			movimentos.FilterByAplicacao(aplicacao);
			if( !string.IsNullOrEmpty( codigoTipoMovimento ) )
				movimentos.FilterByTipoMovimento(codigoTipoMovimento);
			if( dataLimite > DateTime.MinValue )
				movimentos.FilterByDataMovimento("<=", dataLimite);
			movimentos.SortByDataMovimento(true);
			movimentos.LoadSet();
			if( movimentos.HasObjects )
				return movimentos.CurrentObject.DataMovimento;
			return DateTime.MinValue;
		}

		public bool ExisteApenasMovimentoAplicacao(){
			// Non-short-circuit OR, so both queries always run.
			return !(ExisteMovimentoAtualizacao() | ExisteMovimentoResgate() );
		}

		public bool ExisteMovimentoAtualizacao() {
			return ExisteMovimento( new ControleMovimentoAtualizacao(brabevexPb, aplicacao) );
		}

		public bool ExisteMovimentoResgate() {
			return ExisteMovimento( new ControleMovimentoResgate(brabevexPb, aplicacao) );
		}

		internal bool ExisteMovimento(ControleMovimento ctrlMovimentos) {
			return ctrlMovimentos.BuscarMovimentos().HasObjects;
		}

		//*
		//* Movimento
		//*
		public void EstornarMovimentoAtualizacao(MovimentoAplicacao movimentoAtualizacao) {
			ControleMovimentoAtualizacao ctrlMovAtualizacao = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
			if (movimentoAtualizacao.TipoMovimento == EnunTipoMovimento.ATUALIZACAO)
				ctrlMovAtualizacao.EstornarMovimento(movimentoAtualizacao);
		}

		/// <summary>
		/// True only when the date equals the yield date for its month after business-day
		/// adjustment. Example: monthly on day 31 in February 2023 gives the 28th, moved by the
		/// investment's anticipate/postpone rule if that day is not a business day. Daily yield
		/// uses the date itself, so any business day matches.
		/// </summary>
		public bool AplicacaoTemRendimento(DateTime dataRendimento) {
			if( dataRendimento > DateTime.MinValue ){
				int diaRendimento = 0;
				if(AplicacaoRendeFinalMes())
					diaRendimento = DateTime.DaysInMonth( dataRendimento.Year, dataRendimento.Month );
				else if(AplicacaoTemRendimentoMensal())
					diaRendimento = Math.Min( aplicacao.DiaMensalRendimento, DateTime.DaysInMonth( dataRendimento.Year, dataRendimento.Month ) );
				else
					diaRendimento = dataRendimento.Day;
				// A DiaMensalRendimento beyond the month's length (for example 30 in February)
				// is taken as the month's last day.
				DateTime dataRendimentoMovimentoMes = new DateTime(dataRendimento.Year, dataRendimento.Month, diaRendimento);
				dataRendimentoMovimentoMes = ObterDataRendimentoUtil( dataRendimentoMovimentoMes );
				return ( dataRendimento == dataRendimentoMovimentoMes );
			}
			return false;
		}

		public DateTime ObterDataRendimentoUtil(DateTime dataRedimento) {
			DateTime dataRedimentoUtil = dataRedimento;
			// Postpone walks forward and anything else walks backward until a business day is
			// reached.
			int anteciparOuProrrogar = aplicacao.AntecipaProrroga == EnunAplicacaoAntecipaProrroga.PRORROGA ? +1 : -1;
			while( EhDiaInutil( dataRedimentoUtil ) )
				dataRedimentoUtil = dataRedimentoUtil.AddDays( anteciparOuProrrogar );
			return dataRedimentoUtil;
		}
		
		//*
		//* Identificacao do rendimento no fim do mes ou dia fix
		//*
		private bool AplicacaoRendeFinalMes() {
			// Day 31 is the marker for yield at the end of each month, whatever the month's
			// length.
			return AplicacaoTemRendimentoMensal() && aplicacao.DiaMensalRendimento == 31;
		}

		private bool AplicacaoTemRendimentoMensal() {
			return aplicacao.IndiceRedimento.DiarioMensal == EnunDiarioMensal.MENSAL;
		}
		
		//*
		//* Desfazer movimento
		//*
		
		public void DesfazerUltimoMovimento() {
			MovimentoAplicacao ultimoMovimento = ObterUltimoMovimento();
			DesfazerMovimento(ultimoMovimento);
		}

		/// <summary>
		/// Desfazer um movimento relacionado a uma aplicacao
		/// </summary>
		/// <param name="ultimoMovimento">Movimento a ser excluido</param>
		private void DesfazerMovimento(MovimentoAplicacao ultimoMovimento) {
			// Unknown movement types get no controller, so nothing is undone for them.
			ControleMovimento controleMovimento = ObterControle(ultimoMovimento.TipoMovimento);
			if (controleMovimento != null) {
				//Se for um resgate os rendimentos do Resgate deve ser capitalizado na aplicacao
				if (ultimoMovimento.TipoMovimento == EnunTipoMovimento.RESGATE)
					CapitalizarAplicacao(ultimoMovimento);
				controleMovimento.DesfazerMovimento(ultimoMovimento);
				//Atualizar os movimentos de rendimento após a exclusão do movimento
				if( aplicacao.FaixaRendimento != null ) {
					DateTime dataUltimaAtualizacao = ObterUltimaDataMovimento(EnunTipoMovimento.ATUALIZACAO);
					if(dataUltimaAtualizacao > DateTime.MinValue)
						new ControleAtualizacaoAplicacao(brabevexPb).AtualizarAplicacao(aplicacao, dataUltimaAtualizacao, false, false);
				}
			}
		}
		
		/// <summary>
		/// Capitalizar os valores descapitalizados de um resgate no movimento de aplicação
		/// </summary>
		/// <param name="ultimoMovimento">Movimento de resgate a ser Estornado</param>
		private void CapitalizarAplicacao(MovimentoAplicacao ultimoMovimento) {
			MovimentoAplicacao ultimoMovimentoAplicacao = new ControleMovimentoAplicacao(brabevexPb, aplicacao).ObterUltimoMovimento();
			ultimoMovimentoAplicacao.Edit();
			ultimoMovimentoAplicacao.ValorMovimentacao += ultimoMovimento.ValorRendimentoFinal;
			ultimoMovimentoAplicacao.Update(true);
			AtualizarRedimentosAplicacao();
		}
		
		/// <summary>
		/// Atualizar os movimentos de rendimento a partir do dia imediatamente posterior ao ultimo movimento de aplicação.
		/// Faz uso da data mínima possível de aplicação pois o método de atualizar verifica se existem atualizações após este movimento.
		/// </summary>
		private void AtualizarRedimentosAplicacao() {
			if( ExisteMovimentoAtualizacao() ){
				ControleAtualizacaoAplicacao ctrlAtualizarRedimento = new ControleAtualizacaoAplicacao(brabevexPb);
				// Starts on the first business day after the deposit date, so every later yield
				// update is recalculated.
				DateTime dataAtualizacao = aplicacao.DataAplicacao.AddDays(1);
				while( EhDiaInutil( dataAtualizacao ) )
					dataAtualizacao = dataAtualizacao.AddDays(1);
				ctrlAtualizarRedimento.AtualizarAplicacao(aplicacao, dataAtualizacao, true, false);
			}
		}
		
		/// <summary>
		/// Obtem o controlador de movimento correspondente ao tipo de movimento enviado.
		/// </summary>
		/// <param name="tipoMovimento">Tipo do movimento a ser analizado.</param>
		/// <returns>ControleMovimento</returns>
		private ControleMovimento ObterControle(string tipoMovimento) {
			if( tipoMovimento == EnunTipoMovimento.RESGATE )
				return new ControleMovimentoResgate(brabevexPb, aplicacao);
			else if( tipoMovimento == EnunTipoMovimento.APLICACAO )
				return new ControleMovimentoAplicacao(brabevexPb, aplicacao);
			else if( tipoMovimento == EnunTipoMovimento.ATUALIZACAO )
				return new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
			else
				return null;
		}

		/// <summary>
		/// Obtem o ultimo movimento efetuado, 
		/// é considerado que o aprazamento de rendimentos anteriores pode alterar a data base do movimento e causar impacto na
		/// determinação de qual é o ultimo movimento.
		/// </summary>
		/// <returns>Ultimo movimento da aplicação.</returns>
		public MovimentoAplicacao ObterUltimoMovimento() {
			// Starts from an empty movement so that the first comparison picks any real movement.
			MovimentoAplicacao ultimoMovimentoGeral = new MovimentoAplicacao(brabevexPb);
			
			ControleMovimento ctrlMovimento = new ControleMovimentoAplicacao(brabevexPb, aplicacao);
			ultimoMovimentoGeral = ObterMovimentoMaisNovo(ctrlMovimento, ultimoMovimentoGeral);
			
			ctrlMovimento = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
			ultimoMovimentoGeral = ObterMovimentoMaisNovo(ctrlMovimento, ultimoMovimentoGeral);

			ctrlMovimento = new ControleMovimentoResgate(brabevexPb, aplicacao);
			ultimoMovimentoGeral = ObterMovimentoMaisNovo(ctrlMovimento, ultimoMovimentoGeral);

			return ultimoMovimentoGeral;
		}

		/// <summary>
		/// Definir o movimento mais novo dentro de um controle de movimento vs um movimento de aplicação.
		/// </summary>
		/// <param name="ctrlMovimento">Controlador qualquer de movimento de aplicação.</param>
		/// <param name="ultimoMovimentoGeral">Movimento a comparar.</param>
		/// <returns>Movimento definido como último se for o caso.</returns>
		private MovimentoAplicacao ObterMovimentoMaisNovo(ControleMovimento ctrlMovimento, MovimentoAplicacao ultimoMovimentoGeral) {
			MovimentoAplicacao ultimoMovimentoCorrente = ctrlMovimento.ObterUltimoMovimento();
			return ObterMovimentoMaisNovo(ultimoMovimentoCorrente, ultimoMovimentoGeral);
		}
		
		/// <summary>
		/// Definir qual movimento é o mais novo baseando-se na hora de criação.
		/// </summary>
		/// <param name="movimentoUm">Movimento a ser Analizado</param>
		/// <param name="movimentoDois">Movimento a ser Analizado</param>
		/// <returns>Movimento mais novo passado como parametro</returns>
		private MovimentoAplicacao ObterMovimentoMaisNovo(MovimentoAplicacao movimentoUm, MovimentoAplicacao movimentoDois){
			MovimentoAplicacao movimentoMaisNovo = new MovimentoAplicacao(brabevexPb);
			// When two movements share a date, the higher AutoId wins as the more recent one,
			// since rescheduling earlier yields can change movement dates.
			if(movimentoUm.DataMovimento == movimentoDois.DataMovimento )
				movimentoMaisNovo = movimentoUm.AutoId > movimentoDois.AutoId ? movimentoUm : movimentoDois;
			else
				movimentoMaisNovo = movimentoUm.DataMovimento > movimentoDois.DataMovimento ? movimentoUm : movimentoDois;
			return movimentoMaisNovo;
		}

		/// <summary>
		/// Verificar se a data informada há a possibilidade de ser a data de um feriado nacional ou sábado ou domingo
		/// </summary>
		/// <param name="data">Data a ser comparada</param>
		/// <returns>booleano que indica se há a possibilidade de uma data não ser utilizável</returns>
		public static bool EhDiaInutil(DateTime data){
			// Builds the calendar for the date's year only, and does so on every call, including
			// inside the day-stepping loops.
			return CalendarioBrasileiro.ConstruirComFeriados(data.Year, data.Year).EhDiaInutil(data);
		}

		/// <summary>
		/// Obter o próximo dia útil dentro do calendario brasileiro com 
		/// algumas configurações para feriados de uma data de referência.
		/// </summary>
		/// <param name="dataReferencia">Data de referência para obzter o proximo dia util</param>
		/// <returns>Data do próximo dia util</returns>
		public static DateTime ObterProximoDiaUtil(DateTime dataReferencia){
			return ObterDiaUtil(dataReferencia, EnunAplicacaoAntecipaProrroga.PRORROGA);
		}

		/// <summary>
		/// Obter o dia útil imediatamente anterior dentro do calendario brasileiro com 
		/// algumas configurações para feriados de uma data de referência.
		/// </summary>
		/// <param name="dataReferencia">Data de referência para obzter o dia útil anterior</param>
		/// <returns>Data do próximo dia util</returns>
		public static DateTime ObterDiaUtilAnterior(DateTime dataReferencia){
			return ObterDiaUtil(dataReferencia, EnunAplicacaoAntecipaProrroga.ANTECIPA);
		}

		/// <summary>
		/// Metodo privado com a lógica de como obter um dia útil a partir do metodo de obter os próximos
		/// ou os dias anteriores a uma data de referência
		/// </summary>
		/// <param name="dataReferencia">Data de referência</param>
		/// <param name="antecipaOuProrroga">Resolver os proximos dias no passado ou no futuro</param>
		/// <returns>Data do próximo dia util</returns>
		private static DateTime ObterDiaUtil(DateTime dataReferencia, string antecipaOuProrroga) {
			DateTime diaUtil = dataReferencia;
			// DateTime.MinValue is returned unchanged, because stepping back from it would
			// overflow.
			if( diaUtil > DateTime.MinValue ){
				int anteciparOuProrrogar = antecipaOuProrroga == EnunAplicacaoAntecipaProrroga.ANTECIPA ? -1 : 1;
				while( EhDiaInutil(diaUtil) )
					diaUtil = diaUtil.AddDays(anteciparOuProrrogar);
			}
			return diaUtil;
		}

		/// <summary>
		/// Sugerir o valor que deve ser descapitalizado baseado no valor de resgate e na
		/// proporcionalidade existente.
		/// </summary>
		/// <param name="dataResgate">Data do resgate</param>
		/// <param name="valorResgate">Valor do resgate</param>
		/// <returns>Valor sugerido para descapitalizar</returns>
		public decimal SugerirValorDescapitalizado(DateTime dataResgate, decimal valorResgate) {
			ControleMovimentoResgate ctrlMovResgate = new ControleMovimentoResgate(brabevexPb, aplicacao);
			ctrlMovResgate.DataMovimento = dataResgate;
			// Rounded to 6 decimal places, the same precision used when subtracting from the
			// deposit.
			return Math.Round( ctrlMovResgate.SugerirValorDescapitalizado(valorResgate),6);
		}

		//*
		//* Indexador
		//*
		/// <summary>
		/// Informar se a Aplicação Analisada utiliza um Fundo como o indexador Padrão
		/// </summary>
		public static bool AplicacaoEhTipoFundos(AplicacaoFinanceira aplicacaoAnalisada) {
			Moeda indexadorAnaliado = aplicacaoAnalisada.IndiceRedimento;
			return indexadorAnaliado.TipoMoeda == EnunMoedaTipo.FUNDO;	
		}
		
		
		/// <summary>
		/// Informar se uma aplicacao é do tipo LEGADO 
		/// </summary>
		public static bool AplicacaoHeLegado(AplicacaoFinanceira aplicacaoAnalisada){
			// Requires the day property to be set and positive.
			return ( aplicacaoAnalisada.GetSProperty(AplicacaoFinanceira.DiaMensalRendimento_Name) != null ) && (aplicacaoAnalisada.DiaMensalRendimento > 0);	
		}
	}
}
