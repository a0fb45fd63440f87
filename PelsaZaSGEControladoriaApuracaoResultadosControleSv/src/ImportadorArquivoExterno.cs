using System;
using System.Collections;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.DefinicoesGn;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	/// <summary>
	/// Summary description for ImportadorArquivoExterno.
	/// </summary>
	public abstract class ImportadorArquivoExterno : BrabevexControlSv
	{
		// Método abstrato para o leitor específico que será implementado em cada classe filha
		// devolvendo uma lista de pseudo-lançamentos para o método Persistir
        protected abstract ArrayList LerArquivo(string dados, out string sistemaOrigem);

		// Método abstrato que recebe a lista de pseudo-lançamentos preenchida e persiste os lançamentos
		// de acordo com a regra de cada característica da fábrica.
		protected abstract void Persistir(ArrayList listaPseudoLancamentos, string sistemaOrigem);

		// ErrosProcessamento
		private ErrosProcessamento erros = new ErrosProcessamento();

		// Construtor
		protected ImportadorArquivoExterno(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
		{ 
		}

		// Método principal que importa um 
		public ErrosProcessamento Importar(string dados)
		{
			// The reader fills the pseudo-entries and the origin system; Persistir then posts
			// them, and the returned error table is shared across calls on the same instance.
			string origem;
			ArrayList lista = LerArquivo(dados, out origem);
			Persistir(lista, origem);
			return erros;
		}

		// Método protegido para registrar um erro
		protected void RegistrarErro(bool tipo, string msg, string detalhe, Exception ex)
		{
			// The row is flagged as an error according to the first argument.
			ErrosProcessamento.DadosRow dr = erros.Dados.NewDadosRow();
			dr.EhErro = tipo;
			dr.Mensagem = msg;
			dr.Detalhe = detalhe;
			erros.Dados.AddDadosRow(dr);
			// The exception is raised in the thread context and logged, besides being listed in
			// the returned table.
			if (ex != null)
			{
				Thread.Exception.Raise("BrabevexSv",48, ex.Message, ex);
				BrabevexExceptionLog.Record(Thread,ex);
			}
		}
	}	
}
