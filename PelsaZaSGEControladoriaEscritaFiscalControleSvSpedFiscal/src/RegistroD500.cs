/*
 * Holds one D500 record with its D590 children and writes the D500 line followed by each D590 in
 * insertion order. Only situation "02" counts as cancelled here, and the flag is passed for the
 * participant, the entry/exit date, the amounts and the complementary information. A final field
 * "1" is appended only when the builder's period starts on or after
 * Constantes.DATA_ATO_COTEPE_ICMS_38, reached through the parent D001 and its block D.
 * EncontrarRegistroD590 finds a stored D590 by building a probe with the given CST, CFOP and rate
 * and relying on D590 equality.
 */
using System;
using System.Collections;
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD500 : ModeloRegistro
	{
		private ArrayList listaRegistrosD590 = new ArrayList();
		
		private RegistroD001 _paiD001;
		public string IndicadorOperacao;
		public string IndicadorEmitente;
		public string Participante;
		public string Modelo;
		public string Situacao;
		public string Serie;
		public int Numero;
		public DateTime DataEmissao;
		public DateTime DataEntradaSaida;
		public decimal ValorTotal;
		public decimal ValorDesconto;
		public decimal ValorServicoTributado;
		public decimal ValorServicoNaoTributado;
		public decimal ValorTerceiros;
		public decimal ValorOutrasDespesasAcessorias;
		public decimal ValorBaseCalculoICMS;
		public decimal ValorICMS;
		public string InformacaoComplementar;
		public decimal ValorPIS;
		public decimal ValorCOFINS;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList lista = new ArrayList();
				lista.AddRange( this.listaRegistrosD590 );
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

		public RegistroD590[] RegistrosD590
		{
			get
			{
				return (RegistroD590[])this.listaRegistrosD590.ToArray( typeof( RegistroD590 ) );
			}
		}

		public RegistroD500(RegistroD001 pai)
			: base("D500")
		{
			_paiD001 = pai;
		}

		public void AdicionarRegistroD590(RegistroD590 _c590)
		{
			// The add is skipped when an equal D590 is already stored, so repeated adds with the
			// same key keep a single entry.
			if( !this.listaRegistrosD590.Contains( _c590 ) )
			{
				this.listaRegistrosD590.Add( _c590 );
			}
		}

		public RegistroD590 EncontrarRegistroD590(string cstICMS, string cfop, decimal aliquotaICMS)
		{
			// The probe is never stored; a null result means no equal D590 is in the list yet.
			RegistroD590 d590 = new RegistroD590( this, cstICMS, cfop, aliquotaICMS );
			int indice = this.listaRegistrosD590.IndexOf( d590 );
			if( indice < 0 )
				return null;
			else
				return (RegistroD590)this.listaRegistrosD590[indice];
		}

		public override string ToString()
		{
			// Example: "02" makes cancelada true, while "05" gives false here, unlike D100, which
			// treats both as cancelled.
			bool cancelada = this.Situacao == "02";

			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, IndicadorOperacao );
			PreencherCampo( sb, IndicadorEmitente );
			PreencherCampo( sb, Participante, cancelada );
			PreencherCampo( sb, Modelo );
			PreencherCampo( sb, Situacao );
			PreencherCampo( sb, Serie );
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, Numero );
			PreencherCampo( sb, DataEmissao );
			PreencherCampo( sb, DataEntradaSaida, cancelada );
			PreencherCampo( sb, ValorTotal, cancelada );
			PreencherCampo( sb, ValorDesconto, cancelada );
			PreencherCampo( sb, ValorServicoTributado, cancelada );
			PreencherCampo( sb, ValorServicoNaoTributado, cancelada );
			PreencherCampo( sb, ValorTerceiros, cancelada );
			PreencherCampo( sb, ValorOutrasDespesasAcessorias, cancelada );
			PreencherCampo( sb, ValorBaseCalculoICMS, cancelada );
			PreencherCampo( sb, ValorICMS, cancelada );
			PreencherCampo( sb, InformacaoComplementar, cancelada );
			PreencherCampo( sb, ValorPIS, cancelada );
			PreencherCampo( sb, ValorCOFINS, cancelada );
			PreencherCampo( sb, string.Empty );
			// Needs the parent chain PaiD001.PaiBlocoD.Builder to be set. The field count depends
			// on the period start: a period starting before the constant date ends after the blank
			// field, while one starting on or after it gets one more field.
			if( this.PaiD001.PaiBlocoD.Builder.Periodo.DataInicio >= Constantes.DATA_ATO_COTEPE_ICMS_38 )
			{
				PreencherCampo( sb, "1" );
			}

			PreencherFim( sb );

			foreach( ModeloRegistro registro in Filhos )
			{
				sb.Append( registro.ToString() );
			}

			return sb.ToString();
		}
	}
}
