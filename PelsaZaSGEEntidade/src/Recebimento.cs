/*
 * Maps one row of the Recebimentos definition onto typed properties. Each getter reads its field
 * through the base class's GetObject, GetDecimal or GetString, keyed by the matching _Name
 * constant. Each setter writes the field back through SetObject or SetSProperty. Recebimentos
 * passes these same constants to Select and FilterBy, so renaming a constant changes both the
 * property and the collection query.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Recebimento de um documento a receber numa baixa (tabela recebimentos).</summary>
	public class Recebimento : BrabevexPersistentObject
	{
		public const string DocumentoReceberRecebimento_Name = "DocumentoReceberRecebimento";
		public const string DocumentoBaixaRecebimento_Name = "DocumentoBaixaRecebimento";
		public const string ValorPrincRecebidoRecebimento_Name = "ValorPrincRecebidoRecebimento";
		public const string ValorRecebidoRecebimento_Name = "ValorRecebidoRecebimento";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string FiltroRenegociacao_Name = "FiltroRenegociacao";
		/// <summary>
		/// DataRecebimento has no typed property in this class; Recebimentos passes this name to
		/// Select and FilterBy.
		/// </summary>
		public const string DataRecebimento_Name = "DataRecebimento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Recebimentos");

		public Recebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is ignored; every call returns the same static definition that Def
		/// returns.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentosReceber DocumentoReceberRecebimento { get { return GetObject<DocumentosReceber>(DocumentoReceberRecebimento_Name); } set { SetObject(DocumentoReceberRecebimento_Name, value); } }
		public DocumentoBaixa DocumentoBaixaRecebimento { get { return GetObject<DocumentoBaixa>(DocumentoBaixaRecebimento_Name); } set { SetObject(DocumentoBaixaRecebimento_Name, value); } }
		/// <summary>
		/// The principal received and the total received are two separate decimal fields; nothing
		/// here derives one from the other.
		/// </summary>
		public decimal ValorPrincRecebidoRecebimento { get { return GetDecimal(ValorPrincRecebidoRecebimento_Name); } set { SetSProperty(ValorPrincRecebidoRecebimento_Name, value); } }
		public decimal ValorRecebidoRecebimento { get { return GetDecimal(ValorRecebidoRecebimento_Name); } set { SetSProperty(ValorRecebidoRecebimento_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Renegociacao FiltroRenegociacao { get { return GetObject<Renegociacao>(FiltroRenegociacao_Name); } set { SetObject(FiltroRenegociacao_Name, value); } }
	}
}
