/*
 * Models an M105 record, a PIS base-of-calculation line grouped under an M100 parent and keyed by
 * base nature code and CST. Equals and GetHashCode use only those two keys, so records that differ
 * only in their amounts compare equal. The non-cumulative base is derived rather than stored, and
 * the two quantity fields are written from empty constants.
 */
using System;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class RegistroM105 : ModeloRegistro
	{
		// Para publicar esses valores, coloque-os como constantes

		public const string QuantidadeBaseCalculoPIS = "";			//M105	03	QTD_BC_PIS	9(16)V(2)	-	Quantidade – Base de cálculo do PIS/Pasep (Campos 07, 09 e 11)
		public const string QuantidadeBaseCalculoPISTotalACDF = "";	//M100	11	QTD_BC_PIS_TOT	9(16)V(2)	-	Quantidade Total de Base de Cálculo – Contribuição para o PIS/PASEP

		public string NaturezaBaseCalculo = null;
		public string CST_PIS = null;
		public decimal ValorBaseCalculoPISTotalACDF = 0.0m;
		public decimal ValorBaseCalculoPISReceitaCumulativa = 0.0m;
		/// <summary>
		/// Derived on every read: a total of 1000 with 300 cumulative gives 700.
		/// </summary>
		public decimal ValorBaseCalculoPISReceitaNaoCumulativa
		{
			get { return this.ValorBaseCalculoPISTotalACDF - this.ValorBaseCalculoPISReceitaCumulativa; }
		}
		
		public decimal ValorBaseCalculoPIS = 0.0m;
		public string DescricaoCredito = string.Empty;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}
		private RegistroM100 _paiM100;
		public RegistroM100 PaiM100
		{ 
			get
			{
				return _paiM100;
			}
		}

		/// <summary>
		/// Leaves the keys null; the three-argument constructor sets them.
		/// </summary>
		public RegistroM105(RegistroM100 pai)
			: base("M105")
		{
			_paiM100 = pai;
		}
		
		public RegistroM105(RegistroM100 pai, string codigoNaturezaBaseCalculo, string cstPIS)
			: this(pai)
		{
			this.NaturezaBaseCalculo = codigoNaturezaBaseCalculo;
			this.CST_PIS = cstPIS;
		}
		
		public override bool Equals(object obj)
		{
			// object.Equals on the keys treats two null keys as equal.
			if(obj == null)
				return false;
			if(obj == this)
				return true;
			if(obj.GetType() != this.GetType())
				return false;
			RegistroM105 reg = (RegistroM105)obj;
			return
				object.Equals(this.NaturezaBaseCalculo, reg.NaturezaBaseCalculo) &&
				object.Equals(this.CST_PIS, reg.CST_PIS);
		}
		
		public override int GetHashCode()
		{
			// Hashes exactly the fields Equals compares, so records that are equal also get equal
			// hash codes.
			return
				UtilHashCode(this.NaturezaBaseCalculo) * 117 +
				UtilHashCode(this.CST_PIS);
		}	

		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			PreencherCampo(stb, this.NaturezaBaseCalculo);
			PreencherCampo(stb, this.CST_PIS);
			PreencherCampo(stb, this.ValorBaseCalculoPISTotalACDF);
			PreencherCampo(stb, this.ValorBaseCalculoPISReceitaCumulativa);
			PreencherCampo(stb, this.ValorBaseCalculoPISReceitaNaoCumulativa);
			PreencherCampo(stb, this.ValorBaseCalculoPIS);
			// Both constants are empty strings, so these two positions are always written empty.
			PreencherCampo(stb, RegistroM105.QuantidadeBaseCalculoPIS);
			PreencherCampo(stb, RegistroM105.QuantidadeBaseCalculoPISTotalACDF);
			// The description is limited to 60 characters through the length argument.
			PreencherCampo(stb, this.DescricaoCredito, 60);
			this.PreencherFim(stb);

			return stb.ToString();
		}
	}
}
