/*
 * Holds one PIS credit aggregate for one credit type code. Its base is the sum of its M105
 * children, and its adjustments come from M110 children. Its deferred amount comes from the M230
 * records found under the parent's M200, and these feed the derived available-credit and balance
 * values. Equals, GetHashCode and CompareTo depend only on CodigoTipoCredito, which is what the
 * lookups and sorted insertion of RegistroM001 rely on.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM100 : ModeloRegistro, IComparable
	{
		public const string IndicadorCreditoOriundo = "0";
		public const string QuantidadeBaseCalculoPIS = "";
		public const string AliquotaPISQuantidade = "";
		private RegistroM001 _paiM001;
		private ArrayList listaRegistrosM105 = new ArrayList();
		private ArrayList listaRegistrosM110 = new ArrayList();
		public string CodigoTipoCredito;
		public decimal AliquotaPIS;
		/// <summary>
		/// Set by outside code and zero by default. It decides IndicadorUtilizacaoCredito and
		/// SaldoCreditos.
		/// </summary>
		public decimal ValorCreditoDisponivelDescontado;
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList retorno = new ArrayList();
				retorno.AddRange(this.listaRegistrosM105);
				retorno.AddRange(this.listaRegistrosM110);
				return (ModeloRegistro[])retorno.ToArray(typeof(ModeloRegistro));
			}
		}
		public RegistroM001 PaiM001
		{
			get
			{
				return this._paiM001;
			}
		}
		public RegistroM105[] RegistrosM105
		{
			get
			{
				return (RegistroM105[])this.listaRegistrosM105.ToArray(typeof(RegistroM105));
			}
		}
		public RegistroM110[] RegistrosM110
		{
			get
			{
				return (RegistroM110[])this.listaRegistrosM110.ToArray(typeof(RegistroM110));
			}
		}
		public decimal ValorBaseCalculoCreditoPIS
		{
			get
			{
				decimal retorno = default(decimal);
				foreach (RegistroM105 r105 in this.listaRegistrosM105)
				{
					retorno += r105.ValorBaseCalculoPIS;
				}
				return retorno;
			}
		}
		public decimal ValorTotalCredito
		{
			get
			{
				// Uses Math.Round with two places, which rounds a midpoint to the even digit.
				// Example: base 1234.56 at 0.0165 gives 20.37024, which becomes 20.37.
				return Math.Round(this.ValorBaseCalculoCreditoPIS * this.AliquotaPIS, 2);
			}
		}
		public decimal ValorTotalAjustesAcrescimo
		{
			get
			{
				decimal retorno = default(decimal);
				foreach (RegistroM110 r110 in this.listaRegistrosM110)
				{
					if (r110.EhAcrescimo)
					{
						retorno += r110.Valor;
					}
				}
				return retorno;
			}
		}
		public decimal ValorTotalAjustesReducao
		{
			get
			{
				decimal retorno = default(decimal);
				foreach (RegistroM110 r110 in this.listaRegistrosM110)
				{
					if (!r110.EhAcrescimo)
					{
						retorno += r110.Valor;
					}
				}
				return retorno;
			}
		}
		public decimal ValorTotalCreditoDiferido
		{
			get
			{
				decimal retorno = default(decimal);
				// Sums the M230 of every M210 (they hang under their contribution type) that carry
				// the credit type code of this record; assumes PaiM001 is set, because both
				// constructors take the parent and the getter does not check it.
				foreach (RegistroM210 r210 in this.PaiM001.M200.RegistrosM210)
				{
					RegistroM230[] registrosM230 = r210.EncontrarRegistrosM230(this.CodigoTipoCredito);
					foreach (RegistroM230 r230 in registrosM230)
					{
						retorno += r230.ValorCreditoDiferido;
					}
				}
				return retorno;
			}
		}
		public decimal ValorTotalCreditoDisponivel
		{
			get
			{
				// Example: credit 20.37, plus 5.00 added, minus 2.00 reduced, minus 3.00 deferred,
				// gives 20.37. Each part is worked out again on every read.
				return this.ValorTotalCredito + this.ValorTotalAjustesAcrescimo - this.ValorTotalAjustesReducao - this.ValorTotalCreditoDiferido;
			}
		}
		public string IndicadorUtilizacaoCredito
		{
			get
			{
				// "0" only when the discounted value equals the whole available credit. With the
				// default discount of zero, this happens only when the available credit is also
				// zero.
				return this.ValorTotalCreditoDisponivel == this.ValorCreditoDisponivelDescontado ? "0" : "1";
			}
		}
		public decimal SaldoCreditos
		{
			get
			{
				return this.ValorTotalCreditoDisponivel - this.ValorCreditoDisponivelDescontado;
			}
		}
		public RegistroM100(RegistroM001 pai) : base("M100")
		{
			this._paiM001 = pai;
		}
		/// <summary>
		/// Key-only constructor; EncontrarRegistroM100 in RegistroM001 uses it to build a lookup
		/// probe.
		/// </summary>
		public RegistroM100(RegistroM001 pai, string codigoTipoCredito) : this(pai)
		{
			this.CodigoTipoCredito = codigoTipoCredito;
		}
		public void AdicionarRegistroM105(RegistroM105 r)
		{
			this.listaRegistrosM105.Add(r);
		}
		public void AdicionarRegistroM110(RegistroM110 r)
		{
			this.listaRegistrosM110.Add(r);
		}
		public RegistroM110 EncontrarRegistroM110(string codigoTipoAjuste, string reducaoAcrescimo)
		{
			RegistroM110 aux = new RegistroM110(this, codigoTipoAjuste, reducaoAcrescimo);
			int ix = this.listaRegistrosM110.IndexOf(aux);
			return ix >= 0 ? ((RegistroM110)this.listaRegistrosM110[ix]) : null;
		}
		public RegistroM105 EncontrarRegistroM105(string codigoNaturezaBaseCalculo, string cstPIS)
		{
			RegistroM105 aux = new RegistroM105(this, codigoNaturezaBaseCalculo, cstPIS);
			int ix = this.listaRegistrosM105.IndexOf(aux);
			return ix >= 0 ? ((RegistroM105)this.listaRegistrosM105[ix]) : null;
		}
		/// <summary>
		/// Requires the exact same runtime type, so a subclass instance never equals an M100. Among
		/// matching types, records are equal when their credit type codes are equal; object.Equals
		/// also treats two null codes as equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (obj == this)
			{
				return true;
			}
			if (!(obj.GetType() == this.GetType()))
			{
				return false;
			}
			RegistroM100 r2 = (RegistroM100)obj;
			return object.Equals(this.CodigoTipoCredito, r2.CodigoTipoCredito);
		}
		public override int GetHashCode()
		{
			return ModeloRegistro.UtilHashCode(this.CodigoTipoCredito);
		}
		/// <summary>
		/// Writes the fields in a fixed order, with the literal "0" and two empty strings in fixed
		/// positions. After this line come the lines of all M105 children and then all M110
		/// children.
		/// </summary>
		public override string ToString()
		{
			StringBuilder s = new StringBuilder();
			base.PreencherInicio(s);
			base.PreencherCampo(s, this.CodigoRegistro);
			base.PreencherCampo(s, this.CodigoTipoCredito);
			base.PreencherCampo(s, "0");
			base.PreencherCampo(s, this.ValorBaseCalculoCreditoPIS);
			base.PreencherCampoPercentual(s, this.AliquotaPIS);
			base.PreencherCampo(s, "");
			base.PreencherCampo(s, "");
			base.PreencherCampo(s, this.ValorTotalCredito);
			base.PreencherCampo(s, this.ValorTotalAjustesAcrescimo);
			base.PreencherCampo(s, this.ValorTotalAjustesReducao);
			base.PreencherCampo(s, this.ValorTotalCreditoDiferido);
			base.PreencherCampo(s, this.ValorTotalCreditoDisponivel);
			base.PreencherCampo(s, this.IndicadorUtilizacaoCredito);
			base.PreencherCampo(s, this.ValorCreditoDisponivelDescontado);
			base.PreencherCampo(s, this.SaldoCreditos);
			base.PreencherFim(s);
			foreach (RegistroM105 r105 in this.listaRegistrosM105)
			{
				s.Append(r105.ToString());
			}
			foreach (RegistroM110 r110 in this.listaRegistrosM110)
			{
				s.Append(r110.ToString());
			}
			return s.ToString();
		}
		/// <summary>
		/// Null sorts after this record. A non-M100 argument causes an InvalidCastException from
		/// the cast, and a null CodigoTipoCredito on this record causes a NullReferenceException.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj == null)
			{
				return -1;
			}
			RegistroM100 o2 = (RegistroM100)obj;
			return this.CodigoTipoCredito.CompareTo(o2.CodigoTipoCredito);
		}
	}
}
