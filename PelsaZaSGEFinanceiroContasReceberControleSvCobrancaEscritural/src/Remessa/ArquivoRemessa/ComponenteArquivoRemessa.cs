namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa
{
	/// <summary>
	/// Uma instância desta classe representa um componente que compõe o Arquivo Remessa do Correspondente Bancário.
	/// O Arquivo Remessa é composto por componentes distintos, sequenciados para gerarem os procedimentos cujos dados
	/// controlados serão: NossoNumero, Número do Documento.
	/// </summary>
	public abstract class ComponenteArquivoRemessa
	{
		/// <summary>
		/// Single-character type written in the first column of the line; each subclass sets it.
		/// </summary>
		protected string identificacaoRegistro;
		/// <summary>
		/// 1-based position of this line in the file, written in its last six columns.
		/// </summary>
		protected int _sequencialRegistro;

		public string IdentificacaoRegistro
		{
			get { return this.identificacaoRegistro; }
		}

		public int SequencialRegistroArquivo
		{
			get { return this._sequencialRegistro; }
		}

		public ComponenteArquivoRemessa(int sequencialRegistro)
		{
			this._sequencialRegistro = sequencialRegistro;
		}
	}
}
