/*
 * Holds one D100 document record with its fields, five child lists (D110, D120, D130, D160, D190)
 * and one D195 created in the constructor. ToString writes the D100 line, then each child in
 * Filhos order, each list in insertion order, with D195 last and only when it has an observation
 * or adjustments. A situation of "02" or "05" marks the document as cancelled, and that flag is
 * passed for the participant, the amounts, the freight indicator and the complementary
 * information. EncontrarRegistroD190 finds an existing D190 by building a probe with the given
 * keys and relying on D190 equality.
 */
using System;
using System.Collections;
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD100 : ModeloRegistro
	{
		private ArrayList listaRegistrosD110 = new ArrayList();
		private ArrayList listaRegistrosD120 = new ArrayList();
		private ArrayList listaRegistrosD130 = new ArrayList();
		private ArrayList listaRegistrosD160 = new ArrayList();
		private ArrayList listaRegistrosD190 = new ArrayList();
		
		private RegistroD001 _paiD001;
		public string IndicadorOperacao;
		public string IndicadorEmitente;
		public string Participante;
		public string Modelo;
		public string Situacao;
		public string Serie;
		public int Numero;
		public string ChaveNFe;
		public DateTime DataEmissao;
		public DateTime DataEntradaSaida;
		public decimal ValorTotal;
		public decimal ValorDesconto;
		public string IndicadorTipoFrete;
		public decimal ValorServicoTributado;
		public decimal ValorBaseCalculoICMS;
		public decimal ValorICMS;
		public decimal ValorServicoNaoTributado;
		public string InformacaoComplementar;

		/// <summary>
		/// Created once in the constructor and never reassigned, so callers fill this D195 instead
		/// of replacing it.
		/// </summary>
		private RegistroD195 _d195;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList lista = new ArrayList();
				lista.AddRange(this.listaRegistrosD110);
				lista.AddRange(this.listaRegistrosD120);
				lista.AddRange(this.listaRegistrosD130);
				lista.AddRange(this.listaRegistrosD160);
				lista.AddRange(this.listaRegistrosD190);
				// D195 is written only when it carries something, so an empty one produces no
				// line.
				if( this.D195.TemObservacao || this.D195.TemAjustes )
					lista.Add(this.D195);
				return (ModeloRegistro[])lista.ToArray( typeof( ModeloRegistro ) );
			}
		}

		public RegistroD001 PaiD001
		{
			get
			{
				return _paiD001;
			}
		}

		public RegistroD110[] RegistrosD110
		{
			get
			{
				return (RegistroD110[])listaRegistrosD110.ToArray( typeof( RegistroD110 ) );
			}
		}

		public RegistroD120[] RegistrosD120
		{
			get
			{
				return (RegistroD120[])listaRegistrosD120.ToArray( typeof( RegistroD120 ) );
			}
		}

		public RegistroD130[] RegistrosD130
		{
			get
			{
				return (RegistroD130[])listaRegistrosD130.ToArray( typeof( RegistroD130 ) );
			}
		}

		public RegistroD160[] RegistrosD160
		{
			get
			{
				return (RegistroD160[])listaRegistrosD160.ToArray( typeof( RegistroD160 ) );
			}
		}
		
		public RegistroD190[] RegistrosD190
		{
			get
			{
				return (RegistroD190[])listaRegistrosD190.ToArray( typeof( RegistroD190 ) );
			}
		}
		
		public RegistroD195 D195
		{
			get
			{
				return _d195;
			}
		}
		
		/// <summary>
		/// Reads the child D195, which is set in the constructor, so no null check on D195 itself
		/// is needed.
		/// </summary>
		public bool TemObservacao
		{
			get
			{
				return ( this.D195.Observacao != null && this.D195.Observacao != string.Empty );
			}
		}

		public RegistroD100(RegistroD001 pai)
			: base("D100")
		{
			_paiD001 = pai;
			_d195 = new RegistroD195( this );
		}

		public void AdicionarRegistroD110(RegistroD110 _d110)
		{
			// An entry that Equals one already stored is ignored, here and in the other Adicionar
			// methods.
			if( !listaRegistrosD110.Contains( _d110 ) )
			{
				listaRegistrosD110.Add( _d110 );
			}
		}

		public void AdicionarRegistroD120(RegistroD120 _d120)
		{
			if( !listaRegistrosD120.Contains( _d120 ) )
			{
				listaRegistrosD120.Add( _d120 );
			}
		}

		public void AdicionarRegistroD130(RegistroD130 _d130)
		{
			if( !listaRegistrosD130.Contains( _d130 ) )
			{
				listaRegistrosD130.Add( _d130 );
			}
		}

		public void AdicionarRegistroD160(RegistroD160 _d160)
		{
			if( !listaRegistrosD160.Contains( _d160 ) )
			{
				listaRegistrosD160.Add( _d160 );
			}
		}

		public void AdicionarRegistroD190(RegistroD190 _d190)
		{
			if( !listaRegistrosD190.Contains( _d190 ) )
			{
				listaRegistrosD190.Add( _d190 );
			}
		}
		
		public RegistroD190 EncontrarRegistroD190(string cstICMS, string cfop, decimal aliquotaICMS)
		{
			// The probe is built with this record as parent but never added, and IndexOf uses
			// Equals, so a null result means no stored D190 matches these CST, CFOP and rate keys
			// yet; a caller can then create and add one and find it on later calls.
			RegistroD190 d190 = new RegistroD190( this, cstICMS, cfop, aliquotaICMS );
			int indice = this.listaRegistrosD190.IndexOf( d190 );
			if( indice < 0 )
				return null;
			else
				return (RegistroD190)this.listaRegistrosD190[indice];
		}

		public override string ToString()
		{
			// Example: Situacao "02" or "05" gives cancelada true, while "00" gives false; the
			// flag is handed to PreencherCampo for the fields that take it below.
			bool cancelada = ( this.Situacao == "02" || this.Situacao == "05" );

			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, IndicadorOperacao );
			PreencherCampo( sb, IndicadorEmitente );
			PreencherCampo( sb, Participante, cancelada );
			PreencherCampo( sb, Modelo );
			PreencherCampo( sb, Situacao );
			PreencherCampo( sb, Serie );
			// Empty strings hold field positions this record always leaves blank; removing one
			// would shift every later field.
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, Numero );
			PreencherCampo( sb, ChaveNFe );
			PreencherCampo( sb, DataEmissao );
			PreencherCampo( sb, DataEntradaSaida );
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, ValorTotal, cancelada );
			PreencherCampo( sb, ValorDesconto, cancelada );
			PreencherCampo( sb, IndicadorTipoFrete, cancelada );
			PreencherCampo( sb, ValorServicoTributado, cancelada );
			PreencherCampo( sb, ValorBaseCalculoICMS, cancelada );
			PreencherCampo( sb, ValorICMS, cancelada );
			PreencherCampo( sb, ValorServicoNaoTributado, cancelada );
			PreencherCampo( sb, InformacaoComplementar, cancelada );
			PreencherCampo( sb, string.Empty );

			PreencherFim( sb );

			// Children are appended after the D100 line, so each document is followed directly by
			// its own child lines.
			foreach( ModeloRegistro registro in Filhos )
			{
				sb.Append( registro.ToString() );
			}

			return sb.ToString();
		}
	}
}
