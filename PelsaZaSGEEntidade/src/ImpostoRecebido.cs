/*
 * Persistent entity for one withheld tax line on a Documento, bound to the static
 * "ImpostosRecebidos" definition. It links to the document, to the ImpostoNaFonte and to a
 * CodigoRecolhimentoIR. It stores the percentage, base percentage, base amount and value as
 * decimals. Every field is read and written through the base class by its _Name key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Imposto retido num documento a pagar (tabela impostosrecebidos).</summary>
	public class ImpostoRecebido : BrabevexPersistentObject
	{
		public const string DocumentoRecebido_Name = "DocumentoRecebido";
		public const string ImpostoFonte_Name = "ImpostoFonte";
		/// <summary>
		/// The line keeps its own collection code link in addition to the one reachable through
		/// ImpostoFonte, so the two can differ.
		/// </summary>
		public const string CodigoRecolhimento_Name = "CodigoRecolhimento";
		public const string Percentual_Name = "Percentual";
		public const string PercentualBaseCalculo_Name = "PercentualBaseCalculo";
		public const string ValorBaseCalculo_Name = "ValorBaseCalculo";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ImpostosRecebidos");

		public ImpostoRecebido(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Documento DocumentoRecebido { get { return GetObject<Documento>(DocumentoRecebido_Name); } set { SetObject(DocumentoRecebido_Name, value); } }
		public ImpostoNaFonte ImpostoFonte { get { return GetObject<ImpostoNaFonte>(ImpostoFonte_Name); } set { SetObject(ImpostoFonte_Name, value); } }
		public CodigoRecolhimentoIR CodigoRecolhimento { get { return GetObject<CodigoRecolhimentoIR>(CodigoRecolhimento_Name); } set { SetObject(CodigoRecolhimento_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
		/// <summary>
		/// The base percentage and base amount are stored side by side, as in ImpostoNFS.
		/// </summary>
		public decimal PercentualBaseCalculo { get { return GetDecimal(PercentualBaseCalculo_Name); } set { SetSProperty(PercentualBaseCalculo_Name, value); } }
		public decimal ValorBaseCalculo { get { return GetDecimal(ValorBaseCalculo_Name); } set { SetSProperty(ValorBaseCalculo_Name, value); } }
		/// <summary>
		/// It is stored as it is given, and this class does not derive it from Percentual or the
		/// base.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
