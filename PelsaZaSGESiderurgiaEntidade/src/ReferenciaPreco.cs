/*
 * Persistent record for the ReferenciasPrecos table: a reference price per supplier and charcoal
 * class for a band of dry density, with a flag for adjusting by a band table. The definition makes
 * EmpresaReferencia a reference through Empresa.Codigo_Name and keys rows on company plus Codigo,
 * so the same Codigo can recur under another company. Ticket stores a chosen row in its
 * ReferenciaPreco field.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Preço de referência do carvão de um fornecedor e classe, numa faixa de densidade seca (tabela referenciasprecos; chave empresa + código).</summary>
	public class ReferenciaPreco : BrabevexPersistentObject
	{
		public const string EmpresaReferencia_Name = "EmpresaReferencia";
		public const string Codigo_Name = "Codigo";
		public const string Fornecedor_Name = "Fornecedor";
		public const string ClasseCarvao_Name = "ClasseCarvao";
		public const string DensidadeInicial_Name = "DensidadeInicial";
		public const string DensidadeFinal_Name = "DensidadeFinal";
		public const string PrecoUnitarioCarvao_Name = "PrecoUnitarioCarvao";
		public const string AjustarPrecoConfTabFaixas_Name = "AjustarPrecoConfTabFaixas";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ReferenciasPrecos").Reference(EmpresaReferencia_Name, Empresa.Codigo_Name).Key(EmpresaReferencia_Name, Codigo_Name);

		public ReferenciaPreco(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaReferencia { get { return GetObject<Empresa>(EmpresaReferencia_Name); } set { SetObject(EmpresaReferencia_Name, value); } }
		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		public ClasseCarvao ClasseCarvao { get { return GetObject<ClasseCarvao>(ClasseCarvao_Name); } set { SetObject(ClasseCarvao_Name, value); } }
		/// <summary>
		/// DensidadeInicial and DensidadeFinal bound the band; the class neither checks that the
		/// start is below the end nor says whether the bounds are inclusive, so a lookup against
		/// Ticket.DensidadeSeca must decide that itself.
		/// </summary>
		public decimal DensidadeInicial { get { return GetDecimal(DensidadeInicial_Name); } set { SetSProperty(DensidadeInicial_Name, value); } }
		public decimal DensidadeFinal { get { return GetDecimal(DensidadeFinal_Name); } set { SetSProperty(DensidadeFinal_Name, value); } }
		public decimal PrecoUnitarioCarvao { get { return GetDecimal(PrecoUnitarioCarvao_Name); } set { SetSProperty(PrecoUnitarioCarvao_Name, value); } }
		/// <summary>
		/// A plain flag; no adjustment is applied in this class.
		/// </summary>
		public bool AjustarPrecoConfTabFaixas { get { return GetBool(AjustarPrecoConfTabFaixas_Name); } set { SetSProperty(AjustarPrecoConfTabFaixas_Name, value); } }
	}
}
