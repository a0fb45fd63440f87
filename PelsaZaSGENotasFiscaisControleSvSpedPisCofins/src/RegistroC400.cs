/*
 * Record C400 for one fiscal equipment. It holds an ordered list of C405 children with no
 * duplicates and writes its own line followed by the children's lines. InteressaMe is a static
 * filter that callers can use to decide whether a model code and an operation indicator belong in
 * this block.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroC400 : ModeloRegistro
	{
		private System.Collections.ArrayList listaRegistrosC405 = new System.Collections.ArrayList();

		public string CodigoModeloFiscal;
		public string ModeloEquipamento;
		public string NumeroSerieFabricacao;
		public int NumeroCaixa;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList filhos = new ArrayList();
				filhos.AddRange( this.listaRegistrosC405 );
				return (ModeloRegistro[]) filhos.ToArray( typeof(ModeloRegistro) );
			}
		}
		public RegistroC405[] RegistrosC405
		{
			get
			{
				return (RegistroC405[]) this.listaRegistrosC405.ToArray( typeof( RegistroC405 ) );
			}
		}

		public RegistroC400() : base( "C400" )
		{
		}

		public void AdicionarRegistroC405( RegistroC405 _c405 )
		{
			if ( !listaRegistrosC405.Contains( _c405 ) )
				this.listaRegistrosC405.Add( _c405 );
		}

		public static bool InteressaMe( string codigoModelo, string indicadorOperacao )
		{
			// True only for indicator "1" together with model "02" or "2D". The comparisons are
			// exact and case-sensitive.
			return indicadorOperacao == "1" && ( codigoModelo == "02" || codigoModelo == "2D" );
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			// Values longer than the caps of 2, 20 and 20 characters are cut, not rejected.
			PreencherCampo(sb, CodigoModeloFiscal, 2);
			PreencherCampo(sb, ModeloEquipamento, 20);
			PreencherCampo(sb, NumeroSerieFabricacao, 20);
			PreencherCampo(sb, NumeroCaixa);
			PreencherFim(sb);
			foreach(ModeloRegistro registro in Filhos)
				sb.Append( registro.ToString() );
			return sb.ToString();
		}
	}
}
