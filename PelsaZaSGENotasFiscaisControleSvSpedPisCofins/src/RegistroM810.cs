/*
 * Models an M810 revenue line under an M800 parent, keyed by revenue nature, accounting account
 * and complementary description. Equals and GetHashCode use only those three keys, so the gross
 * revenue amount does not affect equality; ToString writes the four fields after the record code.
 */
using System;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class RegistroM810 : ModeloRegistro
	{
		public string NaturezaReceita;
		public decimal ValorReceitaBruta;
		public string ContaContabil;
		public string DescricaoComplementar;
		
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}
		private RegistroM800 _paiM800;
		public RegistroM800 PaiM800
		{ 
			get
			{
				return _paiM800;
			}
		}
		
		/// <summary>
		/// Leaves every field unset; the four-argument constructor sets the three keys but not
		/// ValorReceitaBruta.
		/// </summary>
		public RegistroM810(RegistroM800 pai)
			: base("M810")
		{
			_paiM800 = pai;
		}
		
		public RegistroM810(RegistroM800 pai, string naturezaReceita, string conta, string descricao)
			: this(pai)
		{
			this.NaturezaReceita = naturezaReceita;
			this.ContaContabil = conta;
			this.DescricaoComplementar = descricao;
		}

		public override bool Equals(object obj)
		{
			if(obj == null)
				return false;
			if(obj == this)
				return true;
			if(obj.GetType() != this.GetType())
				return false;

			RegistroM810 reg = (RegistroM810)obj;

			// object.Equals treats a null key as equal only to another null key.
			return
				object.Equals(this.NaturezaReceita, reg.NaturezaReceita) &&
				object.Equals(this.ContaContabil, reg.ContaContabil) &&
				object.Equals(this.DescricaoComplementar, reg.DescricaoComplementar);
		}

		public override int GetHashCode()
		{
			// Combines the same three keys that Equals uses, each with a different weight.
			return
				UtilHashCode(this.NaturezaReceita) * 13 +
				UtilHashCode(this.ContaContabil) * 197 +
				UtilHashCode(this.DescricaoComplementar);
		}	

		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			PreencherCampo(stb, this.NaturezaReceita);
			PreencherCampo(stb, this.ValorReceitaBruta);
			PreencherCampo(stb, this.ContaContabil);
			PreencherCampo(stb, this.DescricaoComplementar);
			this.PreencherFim(stb);
			return stb.ToString();
		}
	}
}
