/*
 * Holds a C490 record (a date range and a model code) and its C491 and C495 child records in two
 * lists. Callers fill the lists through the Adicionar methods and search them by key through the
 * Encontrar methods. Filhos joins both lists with C491 entries first, and ToString writes this
 * record's own line followed by each child's text in that order. Equality and hashing use only
 * Modelo, so two instances with different dates compare equal.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class RegistroC490 : ModeloRegistro {
		public DateTime DataInicial;
		public DateTime DataFinal;
		public string Modelo;
		
		/// <summary>
		/// Insertion order is kept and duplicates are not rejected, so the Encontrar methods return
		/// only the first equal entry.
		/// </summary>
		private ArrayList  listaRegistrosC491 = new ArrayList();
		private ArrayList listaRegistrosC495 = new ArrayList();
		
		public override ModeloRegistro[] Filhos {
			get {
				ArrayList ar = new ArrayList();
				ar.AddRange(listaRegistrosC491);
				ar.AddRange(listaRegistrosC495);
				return (ModeloRegistro[])ar.ToArray(typeof(ModeloRegistro));
			}
		}
		
		public RegistroC491[] RegistrosC491 {
			get {
				return (RegistroC491[])listaRegistrosC491.ToArray(typeof(RegistroC491));
			}
		}
		
		public RegistroC495[] RegistrosC495 {
			get {
				return (RegistroC495[])listaRegistrosC495.ToArray(typeof(RegistroC495));
			}
		}
		
		public RegistroC490() : base("C490") {
		}
		
		public RegistroC490(string modelo) : this() {
			Modelo = modelo;
		}
		
		public void AdicionarRegistroC491(RegistroC491 c491) {
			listaRegistrosC491.Add(c491);
		}
		
		public void AdicionarRegistroC495(RegistroC495 c495) {
			listaRegistrosC495.Add(c495);
		}
		
		/// <summary>
		/// True only for the three exact codes below. C# string equality is ordinal and
		/// case-sensitive, so "2d" does not match.
		/// </summary>
		public static bool InteressaMe(string modelo) {
			return (modelo == "02" || modelo == "2D" || modelo == "59");
		}
		
		/// <summary>
		/// Builds a throwaway probe from the four key fields and relies on ArrayList.IndexOf
		/// calling RegistroC491.Equals. Amounts such as ValorItem therefore play no part in the
		/// match. Returns the stored instance, not the probe, or null when nothing matches.
		/// </summary>
		public RegistroC491 EncontrarRegistroC491(string codigoMaterial, string cst, string cfop, decimal aliquota) {
			RegistroC491 c491 = new RegistroC491(codigoMaterial, cst, cfop, aliquota);
			int index = listaRegistrosC491.IndexOf(c491);
			if (index < 0)
				return null;
			return (RegistroC491)listaRegistrosC491[index];
		}
		
		public RegistroC495 EncontrarRegistroC495(string codigoMaterial, string cst, string cfop, decimal aliquota) {
			RegistroC495 c495 = new RegistroC495(codigoMaterial, cst, cfop, aliquota);
			int index = listaRegistrosC495.IndexOf(c495);
			if (index < 0)
				return null;
			return (RegistroC495)listaRegistrosC495[index];
		}
		
		public override bool Equals(object obj) {
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != GetType())
				return false;
			
			RegistroC490 outro = (RegistroC490)obj;
			return (outro.Modelo == Modelo);
		}
		
		public override int GetHashCode() {
			return UtilHashCode(Modelo) * 31 ;
		}
		
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, DataInicial);
			PreencherCampo(sb, DataFinal);
			PreencherCampo(sb, Modelo);
			PreencherFim(sb);
			
			// Children are appended after PreencherFim, so each child's text follows this record's
			// closing output.
			foreach (ModeloRegistro filho in Filhos) {
				sb.Append(filho.ToString());
			}
			
			return sb.ToString();
		}
	}
}
