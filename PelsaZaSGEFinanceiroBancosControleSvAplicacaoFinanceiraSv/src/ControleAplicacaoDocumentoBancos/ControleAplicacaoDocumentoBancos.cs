using System;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleAplicacaoDocumentoBancos {
	#region Base para controle de documento bancario
	/// <summary>
	/// Classe para tratar a criação de documentos bancários decorrentes de movimentações de aplicação
	/// </summary>
	public class ControladorDocumentoBancos : BrabevexControlSv {
		/// <summary>
		/// Novo creates the configured document type. Estorno creates the reversal type linked to
		/// TipoDocumentoParaEstornar.
		/// </summary>
		public enum CondicaoDocumento{
			Novo, Estorno
		}
		
		private ControleDocumentoBancos ctrlDocumento;
		private Empresa empresaCorrente;
		private AplicacaoFinanceira aplicacao;
		private TipoDocumentoBancario _tipoDocumentoParaEstornar;
		private DateTime _dataDocumento;
		private decimal _valorDocumento;
		private CondicaoDocumento _condicao;
		protected string descricaoNaturezaDocumento;
		protected string nomeCampoTipoDocumentoParametrizado;
		protected string historicoNovo;
		/// <summary>
		/// Example: a complement of "resgate" gives "Estorno do resgate". The complement defaults
		/// to empty.
		/// </summary>
		private string historicoEstorno {
			get {
				return "Estorno do " + complementoHistoricoEstorno;
			}
		}
		public string complementoHistoricoEstorno;
		public short objetivoDocumento;
		public string situacao;
		
		/// <summary>
		/// acessa o tipo documento informado no cadastro do respectivo tipo de documento  
		/// parametrizado para ser utilizado em documentos de aplicação
		/// </summary>
		protected int idTipoDocumentoNovo{
			get{
				return CarregarTipoDocumentoParametrizado(nomeCampoTipoDocumentoParametrizado);	
			}
		}
		
		/// <summary>
		/// acessa o tipo documento que deve ser estornado, utilizado para criar documento estorno
		/// </summary>
		protected int idTipoDocumentoEstorno{
			get{
				if(_tipoDocumentoParaEstornar.TipoDocumentoEstorno == null){
					this.Thread.Exception.Raise(EnunSeverityLevel.OfficeManager, 2,
					                                string.Format("É necessário alterar o cadastro do tipo de documento bancário {0} " +
					                                              "informado o tipo de estorno correspondente para concluir esta operação.", 
					                                              _tipoDocumentoParaEstornar.PsFormat()));
					throw new Exception(this.Thread.Exception.FullDescription);
				}
				return _tipoDocumentoParaEstornar.TipoDocumentoEstorno.AutoId;	
			}
		}
		
		/// <summary>
		/// define o tipo documento que deve ser estornado, utilizado para fazer o controle estorno
		/// </summary>
		public TipoDocumentoBancario TipoDocumentoParaEstornar{
			set{
				_tipoDocumentoParaEstornar = value;
			}
		}
		
		/// <summary>
		/// define a data do documento, utilizado para criar documento novo e estorno
		/// </summary>
		public DateTime DataDocumento{
			set{
				_dataDocumento = value;
			}
		}
		
		/// <summary>
		/// define o valor do documento, utilizado para criar documento novo e estorno
		/// </summary>
		public decimal ValorDocumento{
			set{
				_valorDocumento = value;
			}
		}
		
		/// <summary>
		/// define o tipo do documento: novo ou estorno
		/// </summary>
		public CondicaoDocumento Condicao{
			set{
				_condicao = value;
			}
		}
		
		/// <summary>
		/// The fields that subclasses fill in (description, objective, situation, history,
		/// configuration field name) must be set before CriarDocumento is called.
		/// </summary>
		public ControladorDocumentoBancos(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao) : base(brabevexPb) {
			ctrlDocumento = new ControleDocumentoBancos(brabevexPb);
			empresaCorrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			this.aplicacao = aplicacao;
			complementoHistoricoEstorno = string.Empty;
		}
		
		/// <summary>
		/// cria um documento de acordo com o tipo de documento novo ou estorno, já é criado o movimento de Conta 
		/// e de Documentos Estornados(se a condicao for estorno)
		/// </summary>
		/// <returns>id do documento gerado</returns>
		public int CriarDocumento() {
			int tipoDocumento = _condicao == CondicaoDocumento.Novo ? idTipoDocumentoNovo : idTipoDocumentoEstorno;
			string historico = _condicao == CondicaoDocumento.Novo ? historicoNovo : historicoEstorno;
			// ContaBancariaOrigem is dereferenced only when the objective is a transfer.
			int idContaOrigem = (objetivoDocumento == EnunObjetivoDocumentoBancos.TRANSFERENCIA) ? aplicacao.ContaBancariaOrigem.AutoId : 0;
			DocumentoBancos documento = ctrlDocumento.GerarDocumentoBancos(
				aplicacao.ContaBancaria.AutoId,
				tipoDocumento,
				idContaOrigem,
				_dataDocumento,
				_dataDocumento,
				historico,
				objetivoDocumento,
				situacao,
				_valorDocumento,
				empresaCorrente.Codigo);
			return documento.AutoId;
		}

		/// <summary>
		/// obtém o identificador do tipo de documento configurado de acordo com a propriedade configurada na configuração 
		/// de bancos, servirá para carregar o tipo do documento novo e do documento de estorno
		/// </summary>
		/// <returns>id do tipo de documento</returns>
		protected int CarregarTipoDocumentoParametrizado(string nomeCampoTipoDocumentoParametrizado){
			ConfiguracaoBancos configuracao = new ControleConfiguracaoBancos(brabevexPb).Configuracao;
			object tipoDocumento = configuracao.GetSProperty( nomeCampoTipoDocumentoParametrizado );
			if( tipoDocumento == null ) {
				this.Thread.Exception.Raise(EnunSeverityLevel.OfficeManager,
				                                2,
				                                Environment.NewLine + "É necessário indicar na Configuração de Bancos qual é o tipo de documento bancário para " + this.descricaoNaturezaDocumento
				                               );
				throw new Exception(this.Thread.Exception.FullDescription);
			}
			return Convert.ToInt32( tipoDocumento );
		}
	}
	#endregion
	#region Documento Bancário de IOF
	/// <summary>
	/// Classe responsável pela criação de documento bancário com a finalidade de controlar o IOF
	/// </summary>
	public class ControladorDocumentoIOF : ControladorDocumentoBancos {

		public ControladorDocumentoIOF(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao) : base(brabevexPb, aplicacao) {
			this.descricaoNaturezaDocumento = "IOF em aplicações";
			this.objetivoDocumento = EnunObjetivoDocumentoBancos.PAGAMENTO;
			this.situacao = EnunSituacaoCheque.LIQUIDADO;
			this.historicoNovo = "Documento Gerado através do Imposto Sobre Operações Financeiras(IOF) aplicadao sobre a Aplicação Financeira código: " + aplicacao.Codigo + ".";
			this.nomeCampoTipoDocumentoParametrizado = ConfiguracaoBancos.TipoDocumentoIOF_Name;
		}
	}
	#endregion
	#region Documento Bancário de Aplicação
	/// <summary>
	/// Classe responsável pela criação de documento bancário com a finalidade de controlar uma aplicação financeira
	/// </summary>
	public class ControladorDocumentoAplicacao : ControladorDocumentoBancos {

		public ControladorDocumentoAplicacao(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao) : base(brabevexPb, aplicacao) {
			this.descricaoNaturezaDocumento = "aplicações";
			this.objetivoDocumento = EnunObjetivoDocumentoBancos.TRANSFERENCIA;
			this.situacao = EnunSituacaoCheque.LIQUIDADO;
			this.historicoNovo = "Documento Gerado através da criação da Aplicação Financeira código: " + aplicacao.Codigo + ".";
			this.nomeCampoTipoDocumentoParametrizado = ConfiguracaoBancos.TipoDocumentoBancarioAplicacao_Name;
		}
	}
	#endregion
	#region Documento Bancário de Imposto de Renda
	/// <summary>
	/// Classe responsável pela criação de documento bancário com a finalidade de controlar o imposto de renda
	/// </summary>
	public class ControladorDocumentoImpostoRenda : ControladorDocumentoBancos {

		public ControladorDocumentoImpostoRenda(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao) : base(brabevexPb, aplicacao) {
			this.descricaoNaturezaDocumento = "Imposto de Renda em aplicações";
			this.objetivoDocumento = EnunObjetivoDocumentoBancos.PAGAMENTO;
			this.situacao = EnunSituacaoCheque.LIQUIDADO;
			this.historicoNovo = "Documento Gerado através do Imposto de Renda aplicado sobre a Aplicação Financeira código: " + aplicacao.Codigo + ".";
			this.nomeCampoTipoDocumentoParametrizado = ConfiguracaoBancos.TipoDocumentoIRAplicacao_Name;
		}
	}
	#endregion
	#region Documento Bancário de Rendimento
	/// <summary>
	/// Classe responsável pela criação de documento bancário com a finalidade de controlar o rendimento de aplicação financeira
	/// </summary>
	public class ControladorDocumentoRendimento : ControladorDocumentoBancos {

		public ControladorDocumentoRendimento(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao) : base(brabevexPb, aplicacao) {
			this.descricaoNaturezaDocumento = "rendimento em aplicações";
			this.objetivoDocumento = EnunObjetivoDocumentoBancos.PAGAMENTO;
			this.situacao = EnunSituacaoCheque.LIQUIDADO;
			this.historicoNovo = "Documento Gerado através do rendimento sobre a Aplicação Financeira código: " + aplicacao.Codigo + ".";
			this.nomeCampoTipoDocumentoParametrizado = ConfiguracaoBancos.TipoDocumentoRendimento_Name;
		}
	}
	#endregion
	#region Documento Bancário de Resgate
	/// <summary>
	/// Classe responsável pela criação de documento bancário com a finalidade de controlar um resgate de aplicação financeira
	/// </summary>
	public class ControladorDocumentoResgate : ControladorDocumentoBancos {

		public ControladorDocumentoResgate(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao) : base(brabevexPb, aplicacao) {
			this.descricaoNaturezaDocumento = "resgate de aplicações";
			this.objetivoDocumento = EnunObjetivoDocumentoBancos.TRANSFERENCIA;
			this.situacao = EnunSituacaoCheque.LIQUIDADO;
			this.historicoNovo = "Documento Gerado através de um resgate da Aplicação Financeira código: " + aplicacao.Codigo + ".";
			this.nomeCampoTipoDocumentoParametrizado = ConfiguracaoBancos.TipoDocumentoBancarioResgate_Name;
		}
	}
	#endregion
}
