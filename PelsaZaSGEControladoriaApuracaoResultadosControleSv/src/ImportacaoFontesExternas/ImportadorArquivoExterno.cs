using System;
using System.Collections;
using PelsaZa.OfficeManager.DefinicoesGn;
using Brabevex.Server.Control;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoFontesExternas
{
	/// <summary>
	/// Template for external-file importers: Importar reads the whole input first with LerArquivo,
	/// then hands every parsed item to Persistir, and returns the errors gathered along the way.
	/// </summary>
	public abstract class ImportadorArquivoExterno : BrabevexControlSv
	{
		/// <summary>
		/// Errors accumulate across calls on the same instance, so a reused importer returns
		/// earlier errors as well.
		/// </summary>
		ErrosProcessamento erros = new ErrosProcessamento();

		protected ImportadorArquivoExterno(BrabevexPersistenceBroker brabevexPb) :
			base( brabevexPb )
		{
		}

		/// <summary>
		/// Importa o arquivo que contém dados para apuração de resultados.
		/// </summary>
		/// <param name="dados"></param>
		/// <returns>Os erros gerados na importação.</returns>
		public ErrosProcessamento Importar( string dados )
		{
			string sistemaOrigem;
			// The subclass sets sistemaOrigem while reading; Persistir receives it unchanged.
			ArrayList pseudoItens = LerArquivo( dados, out sistemaOrigem );
			Persistir( pseudoItens, sistemaOrigem );

			return erros;
		}

		/// <summary>
		/// Lê o arquivo.
		/// </summary>
		/// <param name="dados"></param>
		/// <returns>Array list com pseudo itens.</returns>
		protected abstract ArrayList LerArquivo( string dados, out string sistemaOrigem );

        /// <summary>
        /// Percorre o array de pseudo itens para gravação.
        /// </summary>
        /// <param name="listaPseudoLancamentos"></param>
        protected abstract void Persistir(ArrayList listaPseudoLancamentos, string sistemaOrigem);

		/// <summary>
		/// Grava o erro no Dataset.
		/// </summary>
		/// <param name="tipo"></param>
		/// <param name="msg"></param>
		/// <param name="detalhe"></param>
		/// <param name="ex"></param>
		protected void RegistrarErro( bool tipo, string msg, string detalhe, Exception ex )
		{
			// The row is marked as an error according to tipo.
			ErrosProcessamento.DadosRow dr = erros.Dados.NewDadosRow();
			dr.EhErro = tipo;
			dr.Mensagem = msg;
			dr.Detalhe = detalhe;

			erros.Dados.AddDadosRow( dr );

			// The exception is also raised on the thread and logged; the row is added to the data
			// set whatever happens there.
			if ( ex != null )
			{
				Thread.Exception.Raise( "BrabevexSv", 48, ex.Message, ex );

				//logando
				BrabevexExceptionLog.Record( Thread, ex);
			}
		}
	}
}
