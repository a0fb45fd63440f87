/*
 * Builds block 1 of the SPED Fiscal output from one opening record (1001) and one closing record
 * (1990), both created in the constructor with this block as parent. GerarRegistros first loads
 * the export declarations of the builder's fiscal period into 1100 records under the opening
 * record. For each of those 1100 records it then loads the linked export fiscal documents as 1105
 * children and registers each document's material with block 0. The 1105 step reads the 1100 list,
 * so the two steps must run in that order. GerarArquivo then joins the text of the opening and
 * closing records.
 */
using System.Text;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Server;
using Brabevex.Server.Persistence;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class Bloco1 : ModeloBloco
	{
		Registro1001 _1001;
		Registro1990 _1990;

		public override int QuantidadeLinhasBloco
		{
			get
			{
				// The block adds no lines of its own, so its count is the sum of what the opening
				// and closing records report.
				return RegistroAbertura.QuantidadeLinhas + RegistroEncerramento.QuantidadeLinhas;
			}
		}

		public Registro1001 RegistroAbertura
		{
			get
			{
				return _1001;
			}
		}

		public Registro1990 RegistroEncerramento
		{
			get
			{
				return this._1990;
			}
		}

		public Bloco1( BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder )
			: base( brabevexPb, builder )
		{
			_1001 = new Registro1001( this );
			_1990 = new Registro1990( this );
		}

		public override string GerarArquivo()
		{
			StringBuilder sb = new StringBuilder();
			// Only the two records are appended here, so any 1100 or 1105 text has to come from
			// inside the opening record's own ToString.
			sb.Append( RegistroAbertura.ToString() );
			sb.Append( RegistroEncerramento.ToString() );

			return sb.ToString();
		}

		public override void GerarRegistros()
		{
			// Order matters: GerarRegistros1105 walks RegistroAbertura.Registros1100, which stays
			// empty until GerarRegistros1100 has run.
			GerarRegistros1100();
			GerarRegistros1105();
		}

		private void GerarRegistros1100()
		{
			DeclaracoesExportacao declaracoes = new DeclaracoesExportacao( this.brabevexPb );
			// Only declarations of the builder's current period are loaded; if none match, no 1100
			// records are added and the 1105 step has nothing to walk.
			declaracoes.FilterByPeriodoFiscal( this.Builder.Periodo );
			declaracoes.LoadSet();
			foreach( DeclaracaoExportacao declaracao in declaracoes )
			{
				Registro1100 register = new Registro1100( this.RegistroAbertura );
				register.ConhecimentoEmbarqueData = declaracao.ConhecimentoEmbarqueData;
				register.ConhecimentoEmbarqueNumero = declaracao.ConhecimentoEmbarqueNumero;
				register.DeclaracaoExportacaoData = declaracao.Data;
				register.DeclaracaoExportacaoDataAverbacao = declaracao.DataAverbacao;
				register.DeclaracaoExportacaoNatureza = declaracao.Natureza;
				register.DeclaracaoExportacaoNumero = declaracao.Numero;
				register.DeclaracaoExportacaoTipoDocumento = declaracao.TipoDocumento;
				register.InformacaoTipoConhecimentoTransporte = declaracao.TipoConhecimentoTransporte;
				register.PaisDestino = declaracao.PaisDestino.CodigoSISCOMEX;
				register.RegistroExportacaoData = declaracao.RegistroExportacaoData;
				register.RegistroExportacaoNumero = declaracao.RegistroExportacaoNumero;
				// Keeps the source declaration id so GerarRegistros1105 can filter its linked
				// documents by it later.
				register.IdDeclaracaoOrigem = declaracao.AutoId;

				this.RegistroAbertura.AdicionarRegistro1100( register );				
			}
		}

		private void GerarRegistros1105()
		{
			DeclaracaoExportacao declaracao;
			DocumentosFiscaisExportacao documento;
			DeclaracoesExportacaoDF declaracoes;
			foreach( Registro1100 registro1100 in RegistroAbertura.Registros1100 )
			{
				declaracao = new DeclaracaoExportacao( brabevexPb );
				// A bare entity carrying only the stored AutoId serves as the filter key for this
				// 1100 record's declaration.
				declaracao.AutoId = registro1100.IdDeclaracaoOrigem;
				documento = new DocumentosFiscaisExportacao( brabevexPb );
				declaracoes = new DeclaracoesExportacaoDF( brabevexPb );
				declaracoes.FilterByDeclaracaoExportacao( declaracao );
				declaracoes.FilterByDocumentoFiscalExportacao( documento );
				declaracoes.LoadSet();
				foreach( DeclaracaoExportacaoDF doc in declaracoes )
				{
					Registro1105 registro1105 = new Registro1105( registro1100 );
					registro1105.ChaveNFe = doc.DocumentoFiscalExportacao.ChaveNFe;
					registro1105.DataEmissao = doc.DocumentoFiscalExportacao.DataEmissao;
					registro1105.MaterialCodigo = doc.DocumentoFiscalExportacao.Material.Codigo;
					registro1105.Modelo = doc.DocumentoFiscalExportacao.Modelo;
					registro1105.Numero = doc.DocumentoFiscalExportacao.Numero;
					registro1105.Serie = doc.DocumentoFiscalExportacao.Serie;

					registro1100.AdicionarRegistro1105( registro1105 );

					// Each material found on a 1105 is also registered with block 0 through the
					// builder's wrapper, so block 0 can list it among its products; a material
					// used on several documents is passed in once per document.
					this.Builder.Bloco0.RegistrarProdutoServico( this.Builder.Wrapper.WrapMaterial( doc.DocumentoFiscalExportacao.Material ) );
				}
			}
		}
	}
}
