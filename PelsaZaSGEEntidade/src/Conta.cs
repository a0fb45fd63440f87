/*
 * Maps an account in a chart of accounts. Accounts form a tree through the self-referencing
 * ContaPai, and each links to a GrupoContabil, a Natureza and a ContaContabilReferencial. The
 * definition declares a composite key of FiltroPlanoContas and CodigoReduzido, so an account is
 * identified by its plan text and reduced code together. ContaCaixa and ContaCliente point at rows
 * of this type through their ContaContabil references.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Conta contábil de um plano (FiltroPlanoContas = descrição do plano); Estrutura ex. 1.1.01 (tabela contas).</summary>
	public class Conta : BrabevexPersistentObject
	{
		public const string Estrutura_Name = "Estrutura";
		public const string CodigoReduzido_Name = "CodigoReduzido";
		public const string Descricao_Name = "Descricao";
		public const string FiltroPlanoContas_Name = "FiltroPlanoContas";
		public const string ContaPai_Name = "ContaPai";
		public const string GrupoConta_Name = "GrupoConta";
		public const string NaturezaConta_Name = "NaturezaConta";
		public const string ContaReferencial_Name = "ContaReferencial";
		public const string TipoDetalheTotalizador_Name = "TipoDetalheTotalizador";
		public const string LancamentoManual_Name = "LancamentoManual";
		public const string Desativada_Name = "Desativada";
		public const string TipoCreditoDebito_Name = "TipoCreditoDebito";

		/// <summary>
		/// The key pairs the plan filter string with the reduced code. For example, CodigoReduzido
		/// 10 alone does not name an account; the FiltroPlanoContas value is needed as well.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Contas").Key(FiltroPlanoContas_Name, CodigoReduzido_Name);

		public Conta(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Dotted hierarchical code such as 1.1.01, stored as text. It is held separately from the
		/// ContaPai reference.
		/// </summary>
		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		/// <summary>
		/// Integer half of the composite key, read with GetInt.
		/// </summary>
		public int CodigoReduzido { get { return GetInt(CodigoReduzido_Name); } set { SetSProperty(CodigoReduzido_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string FiltroPlanoContas { get { return GetString(FiltroPlanoContas_Name); } set { SetSProperty(FiltroPlanoContas_Name, value); } }
		/// <summary>
		/// The parent is another Conta loaded through GetObject, so walking up the tree repeats
		/// this read once per ancestor.
		/// </summary>
		public Conta ContaPai { get { return GetObject<Conta>(ContaPai_Name); } set { SetObject(ContaPai_Name, value); } }
		public GrupoContabil GrupoConta { get { return GetObject<GrupoContabil>(GrupoConta_Name); } set { SetObject(GrupoConta_Name, value); } }
		public Natureza NaturezaConta { get { return GetObject<Natureza>(NaturezaConta_Name); } set { SetObject(NaturezaConta_Name, value); } }
		public ContaContabilReferencial ContaReferencial { get { return GetObject<ContaContabilReferencial>(ContaReferencial_Name); } set { SetObject(ContaReferencial_Name, value); } }
		/// <summary>
		/// Stored as strings; the accepted values for TipoDetalheTotalizador and TipoCreditoDebito
		/// are not defined in this class.
		/// </summary>
		public string TipoDetalheTotalizador { get { return GetString(TipoDetalheTotalizador_Name); } set { SetSProperty(TipoDetalheTotalizador_Name, value); } }
		/// <summary>
		/// Plain boolean flags. This class stores them and applies no rule based on them.
		/// </summary>
		public bool LancamentoManual { get { return GetBool(LancamentoManual_Name); } set { SetSProperty(LancamentoManual_Name, value); } }
		public bool Desativada { get { return GetBool(Desativada_Name); } set { SetSProperty(Desativada_Name, value); } }
		public string TipoCreditoDebito { get { return GetString(TipoCreditoDebito_Name); } set { SetSProperty(TipoCreditoDebito_Name, value); } }
	}
}
