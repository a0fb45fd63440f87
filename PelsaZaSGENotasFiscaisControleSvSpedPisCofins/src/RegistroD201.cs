/*
 * Record D201 under a D200 parent writes CST, item value, base, rate, a computed tax amount and
 * the ledger account. Identity is the pair of CST and rate, so a Contains check or hashed lookup
 * finds an existing instance for the same pair.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroD201 : ModeloRegistro
	{
		private RegistroD200 _paiD200;

		public string CST;
		public decimal ValorItem;
		public decimal BaseCalculo;
		public decimal Aliquota;
		public string ContaContabil;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroD200 PaiD200
		{
			get { return _paiD200; }
		}

		private ArrayList listaRegistrosD201 = new ArrayList();
		public RegistroD201[] RegistrosD201
		{
			get { return (RegistroD201[])this.listaRegistrosD201.ToArray(typeof(RegistroD201)); }
		}
		private ArrayList listaRegistrosD205 = new ArrayList();
		public RegistroD205[] RegistrosD205
		{
			get { return (RegistroD205[])this.listaRegistrosD205.ToArray(typeof(RegistroD205)); }
		}

		public decimal Valor
		{
			// Base times rate divided by 100, rounded to two places with Math.Round's default
			// half-to-even rule: 1000 at 1.65 gives 16.50, and 12.5 at 1 gives 0.125, which rounds
			// to 0.12.
			get { return Math.Round((this.BaseCalculo * Aliquota) / 100.0m, 2); }
		}

		public RegistroD201(RegistroD200 pai)
			: base("D201")
		{
			_paiD200 = pai;
		}

		public RegistroD201(RegistroD200 pai, string cst, decimal aliquota)
			: this(pai)
		{
			this.CST = cst;
			this.Aliquota = aliquota;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != this.GetType())
				return false;
			RegistroD201 _Outro = (RegistroD201)obj;
			// Item value, base and account are ignored, so records differing only in amounts are
			// equal.
			return object.Equals(this.CST, _Outro.CST) && object.Equals(this.Aliquota, _Outro.Aliquota);
		}

		public override int GetHashCode()
		{
            // The hash mixes the same two fields with multipliers 29 and 117.
            return ModeloRegistro.UtilHashCode(this.CST) * 29 + ModeloRegistro.UtilHashCode(this.Aliquota) * 117;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampo(sb, this.CST);
			PreencherCampo(sb, this.ValorItem);
			PreencherCampo(sb, this.BaseCalculo);
			PreencherCampo(sb, this.Aliquota);
			PreencherCampo(sb, this.Valor);
			PreencherCampo(sb, this.ContaContabil);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
