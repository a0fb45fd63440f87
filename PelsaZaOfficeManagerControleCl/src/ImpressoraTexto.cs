/*
 * Template for the print modes. Each public step first checks that IniciarPreparacao stored
 * parameters, then calls the mode's matching abstract step, which reads them through
 * ParametrosAtuais. The parameters stay set between calls, so one instance carries a job from
 * start to Imprimir.
 */
using System;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>
	/// Impressora de formulários de um modo de impressão (FabricaImpressora.Fabricar); chamada na ordem
	/// IniciarPreparacao, AdicionarDados, EncerrarPreparacao, Imprimir; cada modo implementa os passos.
	/// </summary>
	public abstract class ImpressoraTexto
	{
		private ParametrosImpressao _parametrosAtuais;

		/// <summary>Parâmetros da impressão em curso.</summary>
		protected ParametrosImpressao ParametrosAtuais
		{
			get { return _parametrosAtuais; }
		}

		public void IniciarPreparacao(ParametrosImpressao parametros)
		{
			// Null is refused here because every later step treats null parameters as "not
			// started".
			if (parametros == null)
				throw new ArgumentNullException("parametros");
			_parametrosAtuais = parametros;
			IniciarPreparacaoEspecialista();
		}

		public void AdicionarDados(ParametrosImpressao parametros)
		{
			VerificarPreparacao();
			// Null keeps the current parameters, so AdicionarDados(null) reuses those given to
			// IniciarPreparacao.
			if (parametros != null)
				_parametrosAtuais = parametros;
			AdicionarDadosEspecialista();
		}

		public void EncerrarPreparacao()
		{
			VerificarPreparacao();
			EncerrarPreparacaoEspecialista();
		}

		public void Imprimir()
		{
			VerificarPreparacao();
			ImprimirEspecialista();
		}

		private void VerificarPreparacao()
		{
			// Any step called before IniciarPreparacao fails here, not inside a mode with null
			// parameters.
			if (_parametrosAtuais == null)
				throw new InvalidOperationException("A impressão não foi iniciada (IniciarPreparacao).");
		}

		protected abstract void IniciarPreparacaoEspecialista();
		protected abstract void AdicionarDadosEspecialista();
		protected abstract void EncerrarPreparacaoEspecialista();
		protected abstract void ImprimirEspecialista();
	}
}
