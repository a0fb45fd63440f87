/*
 * Maps one client row to typed properties. Scalar fields go through GetString, GetInt, GetShort,
 * GetDecimal, GetBool or GetDate and are written with SetSProperty. Links to entities such as
 * Pessoa, Empresa and CondicaoPagamento go through GetObject and SetObject. A single static
 * definition names the table Clientes, ties EmpresaCliente to the Empresa key field and keys each
 * row by company plus client code. Delivery addresses are not fields of the row: EnderecosEntrega
 * queries them on every read, and Clientes filters sets of clients by the same name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Cliente: uma pessoa numa empresa (tabela clientes).</summary>
	public class Cliente : BrabevexPersistentObject
	{
		/// <summary>
		/// Each property here and each filter in Clientes passes one of these strings. The string
		/// is the only link between the code and the stored field, so property and constant must
		/// change together.
		/// </summary>
		public const string PessoaCliente_Name = "PessoaCliente";
		public const string EmpresaCliente_Name = "EmpresaCliente";
		public const string CodigoCliente_Name = "CodigoCliente";
		public const string DataCadastro_Name = "DataCadastro";
		public const string CategoriaClienteCliente_Name = "CategoriaClienteCliente";
		public const string NaturezaCliente_Name = "NaturezaCliente";
		public const string AgenteComercialCliente_Name = "AgenteComercialCliente";
		public const string AgenteRecebedorCliente_Name = "AgenteRecebedorCliente";
		public const string CondicaoPagamentoCliente_Name = "CondicaoPagamentoCliente";
		public const string TipoDocumentoCliente_Name = "TipoDocumentoCliente";
		public const string ComissaoCliente_Name = "ComissaoCliente";
		public const string ValorLimiteCredito_Name = "ValorLimiteCredito";
		public const string LocalEmissaoDocumento_Name = "LocalEmissaoDocumento";
		public const string ICMCliente_Name = "ICMCliente";
		public const string IPICliente_Name = "IPICliente";
		public const string Preferencial_Name = "Preferencial";
		public const string VendaBloqueada_Name = "VendaBloqueada";
		public const string CobrarJuros_Name = "CobrarJuros";
		public const string CobrancaDuvidosa_Name = "CobrancaDuvidosa";
		public const string EnderecoCobranca_Name = "EnderecoCobranca";
		public const string RetemIss_Name = "RetemIss";
		public const string ObservacaoFaturamento_Name = "ObservacaoFaturamento";
		public const string SubstituicaoTributaria_Name = "SubstituicaoTributaria";
		public const string EnderecoCorrespondencia_Name = "EnderecoCorrespondencia";
		public const string Ativo_Name = "Ativo";
		public const string DiasUteisVencimento_Name = "DiasUteisVencimento";
		public const string JurosPraticados_Name = "JurosPraticados";
		public const string DiaEspecialVencSemana_Name = "DiaEspecialVencSemana";

		/// <summary>
		/// The key is the pair (EmpresaCliente, CodigoCliente), so the same CodigoCliente can exist
		/// under two different companies. Reference relates EmpresaCliente to Empresa.Codigo_Name.
		/// The definition is static and shared by all instances.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Clientes").Reference(EmpresaCliente_Name, Empresa.Codigo_Name).Key(EmpresaCliente_Name, CodigoCliente_Name);

		public Cliente(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not used; every caller gets the same shared definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Reference property: GetObject&lt;T&gt; returns the linked entity typed as T, and
		/// SetObject takes the object itself rather than its code.
		/// </summary>
		public Pessoa PessoaCliente { get { return GetObject<Pessoa>(PessoaCliente_Name); } set { SetObject(PessoaCliente_Name, value); } }
		/// <summary>
		/// Forms the key together with CodigoCliente.
		/// </summary>
		public Empresa EmpresaCliente { get { return GetObject<Empresa>(EmpresaCliente_Name); } set { SetObject(EmpresaCliente_Name, value); } }
		/// <summary>
		/// Plain int client number within its company; it is not unique on its own.
		/// </summary>
		public int CodigoCliente { get { return GetInt(CodigoCliente_Name); } set { SetSProperty(CodigoCliente_Name, value); } }
		public DateTime DataCadastro { get { return GetDate(DataCadastro_Name); } set { SetSProperty(DataCadastro_Name, value); } }
		public CategoriaCliente CategoriaClienteCliente { get { return GetObject<CategoriaCliente>(CategoriaClienteCliente_Name); } set { SetObject(CategoriaClienteCliente_Name, value); } }
		public Natureza NaturezaCliente { get { return GetObject<Natureza>(NaturezaCliente_Name); } set { SetObject(NaturezaCliente_Name, value); } }
		public AgenteComercial AgenteComercialCliente { get { return GetObject<AgenteComercial>(AgenteComercialCliente_Name); } set { SetObject(AgenteComercialCliente_Name, value); } }
		public AgenteRecebedor AgenteRecebedorCliente { get { return GetObject<AgenteRecebedor>(AgenteRecebedorCliente_Name); } set { SetObject(AgenteRecebedorCliente_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoCliente { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoCliente_Name); } set { SetObject(CondicaoPagamentoCliente_Name, value); } }
		public TipoDocumento TipoDocumentoCliente { get { return GetObject<TipoDocumento>(TipoDocumentoCliente_Name); } set { SetObject(TipoDocumentoCliente_Name, value); } }
		/// <summary>
		/// Commission, credit limit and interest are decimals read through GetDecimal, so they keep
		/// exact cents.
		/// </summary>
		public decimal ComissaoCliente { get { return GetDecimal(ComissaoCliente_Name); } set { SetSProperty(ComissaoCliente_Name, value); } }
		public decimal ValorLimiteCredito { get { return GetDecimal(ValorLimiteCredito_Name); } set { SetSProperty(ValorLimiteCredito_Name, value); } }
		public string LocalEmissaoDocumento { get { return GetString(LocalEmissaoDocumento_Name); } set { SetSProperty(LocalEmissaoDocumento_Name, value); } }
		/// <summary>
		/// Each of these flags is an independent boolean; setting one does not touch the others.
		/// </summary>
		public bool ICMCliente { get { return GetBool(ICMCliente_Name); } set { SetSProperty(ICMCliente_Name, value); } }
		public bool IPICliente { get { return GetBool(IPICliente_Name); } set { SetSProperty(IPICliente_Name, value); } }
		public bool Preferencial { get { return GetBool(Preferencial_Name); } set { SetSProperty(Preferencial_Name, value); } }
		public bool VendaBloqueada { get { return GetBool(VendaBloqueada_Name); } set { SetSProperty(VendaBloqueada_Name, value); } }
		public bool CobrarJuros { get { return GetBool(CobrarJuros_Name); } set { SetSProperty(CobrarJuros_Name, value); } }
		public bool CobrancaDuvidosa { get { return GetBool(CobrancaDuvidosa_Name); } set { SetSProperty(CobrancaDuvidosa_Name, value); } }
		/// <summary>
		/// Billing address is an Endereco reference, while EnderecoCorrespondencia further down is
		/// only a string.
		/// </summary>
		public Endereco EnderecoCobranca { get { return GetObject<Endereco>(EnderecoCobranca_Name); } set { SetObject(EnderecoCobranca_Name, value); } }
		/// <summary>
		/// Read-only and not cached. Every get builds a new EnderecosEntrega collection, restricts
		/// it to this client and loads it. Each access therefore queries again, and changes made to
		/// one returned collection are not kept for the next read. It has no _Name constant because
		/// it is not a field of the row.
		/// </summary>
		public EnderecosEntrega EnderecosEntrega
		{
			get
			{
				// Built on this client's own broker, the same one passed to the constructor.
				EnderecosEntrega enderecos = new EnderecosEntrega(brabevexPb);
				// The filter is set before LoadSet so that the load is limited to this client's
				// addresses.
				enderecos.FilterByCliente(this);
				enderecos.LoadSet();
				return enderecos;
			}
		}
		public bool RetemIss { get { return GetBool(RetemIss_Name); } set { SetSProperty(RetemIss_Name, value); } }
		public string ObservacaoFaturamento { get { return GetString(ObservacaoFaturamento_Name); } set { SetSProperty(ObservacaoFaturamento_Name, value); } }
		public bool SubstituicaoTributaria { get { return GetBool(SubstituicaoTributaria_Name); } set { SetSProperty(SubstituicaoTributaria_Name, value); } }
		public string EnderecoCorrespondencia { get { return GetString(EnderecoCorrespondencia_Name); } set { SetSProperty(EnderecoCorrespondencia_Name, value); } }
		public bool Ativo { get { return GetBool(Ativo_Name); } set { SetSProperty(Ativo_Name, value); } }
		/// <summary>
		/// Stored as short through GetShort, unlike DiaEspecialVencSemana, which is an int. An int
		/// value must be cast to short before assignment, for example (short)30.
		/// </summary>
		public short DiasUteisVencimento { get { return GetShort(DiasUteisVencimento_Name); } set { SetSProperty(DiasUteisVencimento_Name, value); } }
		public decimal JurosPraticados { get { return GetDecimal(JurosPraticados_Name); } set { SetSProperty(JurosPraticados_Name, value); } }
		/// <summary>
		/// Plain int with no range check in this class.
		/// </summary>
		public int DiaEspecialVencSemana { get { return GetInt(DiaEspecialVencSemana_Name); } set { SetSProperty(DiaEspecialVencSemana_Name, value); } }
	}
}
