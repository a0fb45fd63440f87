/*
 * Maps one row of TributacoesNFS, tying an NfsEF, an ImpostoEF, a Tributacao and a CFOp to four
 * decimal amounts. References use GetObject and SetObject, and amounts use GetDecimal and
 * SetSProperty. The static def names only the table. No amount is computed here, and Aliquota,
 * BaseCalculo, ValorImposto and ValorDestacado are each stored exactly as set, with no check that
 * they agree. The layout matches TributacaoNFE field for field, so a change to one usually needs
 * the same change in the other.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Valores de um imposto de uma NFS por CFOP, tributação e alíquota (tabela tributacoesnfs).</summary>
	public class TributacaoNFS : BrabevexPersistentObject
	{
		/// <summary>
		/// TributacoesNFS filters and sorts on these names, so they must stay equal to the stored
		/// field names.
		/// </summary>
		public const string NFSTributada_Name = "NFSTributada";
		public const string ImpostoTributado_Name = "ImpostoTributado";
		public const string TributacaoTributada_Name = "TributacaoTributada";
		public const string CFOPTributado_Name = "CFOPTributado";
		public const string Aliquota_Name = "Aliquota";
		public const string BaseCalculo_Name = "BaseCalculo";
		public const string ValorImposto_Name = "ValorImposto";
		public const string ValorDestacado_Name = "ValorDestacado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TributacoesNFS");

		public TributacaoNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NfsEF NFSTributada { get { return GetObject<NfsEF>(NFSTributada_Name); } set { SetObject(NFSTributada_Name, value); } }
		public ImpostoEF ImpostoTributado { get { return GetObject<ImpostoEF>(ImpostoTributado_Name); } set { SetObject(ImpostoTributado_Name, value); } }
		public Tributacao TributacaoTributada { get { return GetObject<Tributacao>(TributacaoTributada_Name); } set { SetObject(TributacaoTributada_Name, value); } }
		public CFOp CFOPTributado { get { return GetObject<CFOp>(CFOPTributado_Name); } set { SetObject(CFOPTributado_Name, value); } }
		/// <summary>
		/// There is no validation or rounding; for example, a BaseCalculo of 0 with a nonzero
		/// ValorImposto is accepted as is.
		/// </summary>
		public decimal Aliquota { get { return GetDecimal(Aliquota_Name); } set { SetSProperty(Aliquota_Name, value); } }
		public decimal BaseCalculo { get { return GetDecimal(BaseCalculo_Name); } set { SetSProperty(BaseCalculo_Name, value); } }
		public decimal ValorImposto { get { return GetDecimal(ValorImposto_Name); } set { SetSProperty(ValorImposto_Name, value); } }
		/// <summary>
		/// ValorDestacado and ValorImposto are independent fields. Nothing synchronises them.
		/// </summary>
		public decimal ValorDestacado { get { return GetDecimal(ValorDestacado_Name); } set { SetSProperty(ValorDestacado_Name, value); } }
	}
}
