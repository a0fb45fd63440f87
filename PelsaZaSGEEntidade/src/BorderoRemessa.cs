/*
 * Remittance batch row: a number unique within a company, the Carteira and AgenteRecebedor it goes
 * through, a daily interest value and its date.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Borderô de remessa de títulos a um banco (carteira de cobrança) (tabela borderosremessas).</summary>
	public class BorderoRemessa : BrabevexPersistentObject
	{
		public const string NumeroBordero_Name = "NumeroBordero";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string CarteiraBordero_Name = "CarteiraBordero";
		public const string AgenteRecebedor_Name = "AgenteRecebedor";
		public const string JurosDiarios_Name = "JurosDiarios";
		public const string DataBordero_Name = "DataBordero";

		/// <summary>
		/// Reference ties the string FiltroEmpresa to Empresa's Codigo field instead of holding an
		/// Empresa object, and together with NumeroBordero it forms the key; for example, company
		/// 01 with batch 15 and company 02 with batch 15 are distinct rows.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("BorderosRemessas").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name).Key(FiltroEmpresa_Name, NumeroBordero_Name);

		public BorderoRemessa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumeroBordero { get { return GetString(NumeroBordero_Name); } set { SetSProperty(NumeroBordero_Name, value); } }
		/// <summary>
		/// Set FiltroEmpresa to the company's code as text, not to an Empresa instance, because it
		/// goes through SetSProperty like any scalar.
		/// </summary>
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Carteira CarteiraBordero { get { return GetObject<Carteira>(CarteiraBordero_Name); } set { SetObject(CarteiraBordero_Name, value); } }
		public AgenteRecebedor AgenteRecebedor { get { return GetObject<AgenteRecebedor>(AgenteRecebedor_Name); } set { SetObject(AgenteRecebedor_Name, value); } }
		/// <summary>
		/// JurosDiarios is a decimal that this class stores without applying it to anything.
		/// </summary>
		public decimal JurosDiarios { get { return GetDecimal(JurosDiarios_Name); } set { SetSProperty(JurosDiarios_Name, value); } }
		public DateTime DataBordero { get { return GetDate(DataBordero_Name); } set { SetSProperty(DataBordero_Name, value); } }
	}
}
