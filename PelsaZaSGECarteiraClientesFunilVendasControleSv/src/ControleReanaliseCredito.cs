/*
 * Resets a sales funnel for a credit re-analysis, but only when the given correspondent exists. It
 * deletes the funnel's phase records for six phase codes and writes a text history of the fields
 * it is about to clear. It then clears those fields, deletes the funnel's "SF" schedulings, and
 * moves the funnel to the "FG" phase with the new correspondent. The history is built before any
 * field or scheduling is cleared, so it still holds the old values. No Update is called on the
 * funnel here; the phase records and schedulings are removed through their own objects.
 */
using System;
using System.Text;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Enumeracoes;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
	public class ControleReanaliseCredito : BrabevexControlSv
	{
		#region Construtores

		public ControleReanaliseCredito( BrabevexPersistenceBroker brabevexPb ) : base( brabevexPb )
		{
		}

		#endregion

		public void ReanalisarCreditoFunil( FunilVendaEmpreendimento funil, int idCorrespondente )
		{
			var responsavel = new Responsavel( this.brabevexPb );

			// If no responsible record exists for idCorrespondente, the method returns without
			// touching the funnel and without signalling anything to the caller.
			if ( responsavel.Exists( idCorrespondente ) )
			{
				// Both reset steps run before the phase and correspondent change, so the history
				// still names the previous correspondent.
				this.ApagarRegistrosFasesAnteriores( funil );
				this.LimparCamposFasesAnteriores( funil );

				funil.FaseAtualFunil = this.ObterFaseAnaliseFGTS();
				funil.Correspondente = responsavel;
			}
		}

		#region Fases

		private void ApagarRegistrosFasesAnteriores( FunilVendaEmpreendimento funil )
		{
			FasesFunisVendas fases = new FasesFunisVendas( this.brabevexPb );
			// The six phase codes are joined with OR, and only records of this funnel whose phase
			// matches one of them are loaded below.
			fases.BrabevexFilterBy( 0, "", 1, FaseFunilVenda.Codigo_Name, "=", "FG", 0 );
			fases.BrabevexFilterBy( 0, "OR", 0, FaseFunilVenda.Codigo_Name, "=", "AAF", 0 );
			fases.BrabevexFilterBy( 0, "OR", 0, FaseFunilVenda.Codigo_Name, "=", "AF", 0 );
			fases.BrabevexFilterBy( 0, "OR", 0, FaseFunilVenda.Codigo_Name, "=", "PC", 0 );
			fases.BrabevexFilterBy( 0, "OR", 0, FaseFunilVenda.Codigo_Name, "=", "CE", 0 );
			fases.BrabevexFilterBy( 0, "OR", 0, FaseFunilVenda.Codigo_Name, "=", "LF", 1 );

			RegistrosFasesFunisVendas registros = new RegistrosFasesFunisVendas( this.brabevexPb );
			registros.FilterByFunilVendaRegistro( funil );
			registros.FilterByFaseRegistro( fases );
			registros.LoadSet();

			foreach ( RegistroFaseFunilVenda registro in registros )
			{
				// Each loaded record is put in edit state and then deleted, one at a time.
				registro.Edit();
				registro.Delete();
			}
		}

		private void LimparCamposFasesAnteriores( FunilVendaEmpreendimento funil )
		{
			// This must stay first: the history reads the current values and the "SF" schedulings,
			// which the following lines and the call at the end clear or delete.
			funil.HistoricoReanaliseCredito = this.GerarHistoricoReanalise( funil );

			//Registro Portal CEF
			funil.SetSProperty( FunilVendaEmpreendimento.DataRegistroPortalCEF_Name, null );

			//Análise Definitiva
			funil.SetSProperty( FunilVendaEmpreendimento.DataAnaliseDefinitiva_Name, null);
			funil.ResultadoAnaliseDefinitiva = string.Empty;
			funil.ResponsavelAnaliseDefinitiva = null;

			//CEHOP
			funil.SetSProperty( FunilVendaEmpreendimento.DataEnvioCEHOP_Name, null);
			funil.SetSProperty( FunilVendaEmpreendimento.DataLiberacaoCEHOP_Name, null);

			//Formulário
			funil.SetSProperty( FunilVendaEmpreendimento.DataAssinaturaFormulario_Name, (DateTime?)null );
			funil.HoraAssinaturaFormulario = string.Empty;

			//FGTS
			funil.UtilizaFGTS = false;
			funil.DocumentacaoDisponivelFGTS = false;
			funil.SetSProperty( FunilVendaEmpreendimento.DataDebitoFGTS_Name, null );
			funil.SetSProperty( FunilVendaEmpreendimento.DataRessarcimentosFGTS_Name, null );

			// This runs last so that GerarHistoricoReanalise could still list these schedulings.
			ApagarAgendamentosAssinaturaFormulario( funil );
		}

		private void ApagarAgendamentosAssinaturaFormulario( FunilVendaEmpreendimento funil )
		{
			ControleAgendamento ca = new ControleAgendamento( this.brabevexPb );
			ca.ApagarAgendamentos( funil, "SF" );
		}

		private string GerarHistoricoReanalise( FunilVendaEmpreendimento funil )
		{
			StringBuilder sb = new StringBuilder( );

			// DateTime.Now is formatted with the current culture, as are the short dates and times
			// below.
			sb.AppendLine( "Reanálise realizada em " + DateTime.Now );
			sb.AppendLine( "Histórico de campos apagados:" );
			sb.AppendLine( "" );
			
			string correspondente = ( funil.Correspondente == null ? string.Empty : funil.Correspondente.Nome );
			sb.AppendLine( "Correspondente: " + correspondente );
			
			string responsavelConferencia = ( funil.ResponsavelConferencia == null ? string.Empty : funil.ResponsavelConferencia.Nome );
			sb.AppendLine( "Responsável Conferência: " + responsavelConferencia );
			// The conference fields are written to the history, but LimparCamposFasesAnteriores
			// leaves them as they are.
			sb.AppendLine( "Data Conferência: " + this.ObterHistoricoData( funil.DataConferencia ) );
			sb.AppendLine( "Documentação Conferida: " + funil.DocumentacaoConferida );
			
			sb.AppendLine( "Data Registro Porta CEF: " + this.ObterHistoricoData( funil.DataRegistroPortalCEF ) );
			
			sb.AppendLine( "Data Análise Definitiva: " + this.ObterHistoricoData( funil.DataAnaliseDefinitiva ) );
			// The stored result code is turned into its display name through the
			// ResultadoAnaliseCredito enumeration entity.
			sb.AppendLine( "Resultado Análise Definitiva: " + UtilidadesSv.ObterNomeTipoEnumeracao( new ResultadoAnaliseCredito( this.brabevexPb ), funil.ResultadoAnaliseDefinitiva ) );
			string responsavelAnaliseDefinitiva = ( funil.ResponsavelAnaliseDefinitiva == null ? string.Empty : funil.ResponsavelAnaliseDefinitiva.Nome );
			sb.AppendLine( "Responsável Análise Definitiva: " + responsavelAnaliseDefinitiva );
			
			sb.AppendLine( "Data Encio CEHOP: "+ this.ObterHistoricoData( funil.DataEnvioCEHOP ) );
			sb.AppendLine( "Data Liberação CEHOP: "+ this.ObterHistoricoData( funil.DataLiberacaoCEHOP ) );

			sb.AppendLine( "Data Assinatura Formulário: "+ this.ObterHistoricoData( funil.DataAssinaturaFormulario ) );
			sb.AppendLine( "Hora Assinatura Formulário: " + funil.HoraAssinaturaFormulario );
			
			sb.AppendLine( "Utiliza FGTS: " + ObterHistoricoBooleano( funil.UtilizaFGTS ) );
			sb.AppendLine( "Documentação Disponível FGTS: " + ObterHistoricoBooleano( funil.DocumentacaoDisponivelFGTS ) );

			sb.AppendLine( "Data Débito FGTS: "+ this.ObterHistoricoData( funil.DataDebitoFGTS ) );
			sb.AppendLine( "Data Ressarcimentos FGTS: "+ this.ObterHistoricoData( funil.DataRessarcimentosFGTS ) );				

			sb.AppendLine( "" );
			sb.AppendLine( "Agendamentos: " );

			AgendamentosVendasAtendimentos agendamentos = this.ObterAgendamentosAssinaturaFormulario( funil );
			// Each scheduling adds three indented lines and a blank one; with no schedulings, only
			// the heading is written.
			foreach ( AgendamentoVendaAtendimento agendamento in agendamentos )
			{
				sb.AppendLine( "     Data: " + agendamento.DataAgendamento.ToShortDateString() );
				sb.AppendLine( "     Hora: " + agendamento.DataAgendamento.ToShortTimeString() );
				sb.AppendLine( "     Responsável Agendamento: " + agendamento.ResponsavelAgendamento.Nome );
				sb.AppendLine( "" );
			}
			sb.AppendLine( "" );

			return sb.ToString();
		}

		private AgendamentosVendasAtendimentos ObterAgendamentosAssinaturaFormulario( FunilVendaEmpreendimento funil )
		{
			return ( new ControleAgendamento( this.brabevexPb ) ).ObterAgendamentos( funil, "SF" );
		}

		private string ObterHistoricoData( DateTime data )
		{
			// DateTime.MinValue is treated as an empty date, so an unset DataConferencia gives an
			// empty string, while a set date gives its short date.
			if ( data > DateTime.MinValue)
			{
				return data.ToShortDateString();
			}

			return string.Empty;
		}

		private string ObterHistoricoBooleano( bool valor )
		{
			return valor ? "Sim" : "Não";
		}
		
		#endregion

		#region Fase

		private FaseFunilVenda ObterFaseAnaliseFGTS()
		{
			ControleFaseFunil controle = new ControleFaseFunil( this.brabevexPb );
			// The phase is looked up by its code "FG", and the funnel is moved to it after the
			// reset.
			return controle.ObterFase( "FG" );
		}
		
		#endregion
	}
}
