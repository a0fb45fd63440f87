/*
 * Writes record 0200 for one item: code, description, unit, type, NCM, genre, service code and
 * ICMS rate, with barcode, previous code and TIPI always empty. Equality and hash use Codigo
 * alone, so hashed or Contains-based collections treat two instances with the same item code as
 * one entry.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro0200 : ModeloRegistro
	{
		public const string CodigoBarra = "";
		public const string CodigoAnterior = "";
		public const string TIPI = "";

		private Registro0140 _pai0140;

		public string Codigo;
		public string Descricao;
		public string Unidade;
		public string Tipo;
		public string NCM;
		public string Genero;
		public string CodigoServico;
		public decimal AliquotaICMS;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public Registro0140 Pai0140
		{
			get 
			{
				// Reading the parent when none was given throws rather than returning null; the
				// setter can attach one later.
				if (this._pai0140 == null)
					throw new InvalidOperationException("Pai do registro 0200 indefinido. Talvez seja um proxy.");
				return _pai0140; 
			}
			set { _pai0140 = value; }
		}

		public Registro0200(Registro0140 pai0140)
			: base("0200")
		{
			_pai0140 = pai0140;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != this.GetType())
				return false;
			Registro0200 _Outro = (Registro0200)obj;
			// Only the item code decides equality; differing descriptions, units or rates still
			// compare equal.
			return object.Equals(this.Codigo, _Outro.Codigo);
		}

		public override int GetHashCode()
		{
			return ModeloRegistro.UtilHashCode(Codigo);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampo(sb, this.Codigo);
			PreencherCampo(sb, this.Descricao);
			PreencherCampo(sb, CodigoBarra);
			PreencherCampo(sb, CodigoAnterior);
			PreencherCampo(sb, this.Unidade);
			PreencherCampo(sb, this.Tipo);
			PreencherCampoNCM(sb, this.NCM);
			PreencherCampo(sb, TIPI);
			PreencherCampo(sb, this.Genero);
			PreencherCampo(sb, this.CodigoServico);
			// The flag passed with the rate is true exactly when the rate is zero, so the
			// percentage helper can treat that case on its own.
			PreencherCampoPercentual(sb, this.AliquotaICMS, this.AliquotaICMS == 0);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
