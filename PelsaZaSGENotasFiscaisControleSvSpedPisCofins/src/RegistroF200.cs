/*
 * Models an F200 record for real-estate unit operations, with PIS and COFINS fields. The record
 * owns one F205 child, created together with it, and any number of F210 children appended through
 * AdicionarRegistroF210. Filhos exposes the children for tree traversal, F205 first and then the
 * F210s in insertion order. ToString writes the fields in layout order and computes the received
 * share from the totals as they stand at that moment.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class RegistroF200 : ModeloRegistro
	{
		public string IndicadorOperacao;
		public string TipoUnidadeImobiliaria;
		public string Empreendimento;
		public string DescricaoUnidade;
		public string Contrato;
		public string CNP;
		public DateTime Data;
		public decimal ValorTotal;
		public decimal ValorRecebidoAcumuladoAtePeriodoAnterior;
		public decimal ValorRecebidoPeriodo;
		public string CSTPIS;
		public decimal BaseCalculoPIS;
		public decimal AliquotaPIS;
		public decimal ValorPIS;
		public string CSTCOFINS;
		public decimal BaseCalculoCOFINS;
		public decimal AliquotaCOFINS;
		public decimal ValorCOFINS;
		public string IndicadorNatureza;
		public string InformacaoComplementar;

		/// <summary>
		/// Assigned in the constructor, so F205 and the first entry of Filhos are never null.
		/// </summary>
		private RegistroF205 _f205 = null;
		
		private ArrayList listaRegistrosF210 = new ArrayList();
		
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList filhos = new ArrayList();
				filhos.Add(this.F205);
				filhos.AddRange(this.listaRegistrosF210);
				return (ModeloRegistro[])filhos.ToArray(typeof(ModeloRegistro));
			}
		}
		/// <summary>
		/// Typed as object, so any parent record can be passed; nothing here casts it.
		/// </summary>
		private object _paiF010;
		public object PaiF010
		{ 
			get
			{
				return _paiF010;
			}
		}

		public RegistroF205 F205
		{
			get
			{
				return _f205;
			}
		}
		/// <summary>
		/// Registros F210
		/// </summary>
		public RegistroF210[] RegistrosF210
		{
			get
			{
				// ToArray builds a new array on each call, so changing that array does not change
				// the stored F210 list.
				return (RegistroF210[])this.listaRegistrosF210.ToArray(typeof(RegistroF210));
			}
		}
		
		/// <summary>
		/// Share received so far, rounded to 4 places. For example, (300 + 200) / 1000 = 0.50. A
		/// total of zero or less gives 0 instead of dividing.
		/// </summary>
		public decimal PercentualRecebido
		{
			get
			{
				const decimal ZERO = 0.0m;
				return (this.ValorTotal > ZERO ? decimal.Round((this.ValorRecebidoAcumuladoAtePeriodoAnterior + this.ValorRecebidoPeriodo) / this.ValorTotal, 4) : 0.0m);
			}
		}
		public bool Automatizado = false;
		

		public RegistroF200(object pai)
			: base("F200")
		{
			_paiF010 = pai;
			_f205 = new RegistroF205(this);
		}
		
		public void AdicionarRegistroF210(RegistroF210 r)
		{
			this.listaRegistrosF210.Add(r);
		}

		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			PreencherCampo(stb, this.IndicadorOperacao);
			PreencherCampo(stb, this.TipoUnidadeImobiliaria);
			// The third argument is the maximum length handed to PreencherCampo for this text
			// field.
			PreencherCampo(stb, this.Empreendimento, 255);
			PreencherCampo(stb, this.DescricaoUnidade, 90);
			PreencherCampo(stb, this.Contrato, 90);
			PreencherCampo(stb, this.CNP);
			PreencherCampo(stb, this.Data);
			PreencherCampo(stb, this.ValorTotal);
			PreencherCampo(stb, this.ValorRecebidoAcumuladoAtePeriodoAnterior);
			PreencherCampo(stb, this.ValorRecebidoPeriodo);
			PreencherCampo(stb, this.CSTPIS);
			PreencherCampo(stb, this.BaseCalculoPIS);
			// Rates go through the percentage writer instead of the plain decimal one.
			PreencherCampoPercentual(stb, this.AliquotaPIS);
			PreencherCampo(stb, this.ValorPIS);
			PreencherCampo(stb, this.CSTCOFINS);
			PreencherCampo(stb, this.BaseCalculoCOFINS);
			PreencherCampoPercentual(stb, this.AliquotaCOFINS);
			PreencherCampo(stb, this.ValorCOFINS);
			// Computed at serialization time, so the share reflects the three amounts as they
			// stand when ToString runs.
			this.PreencherCampoPercentual(stb, this.PercentualRecebido);
			PreencherCampo(stb, this.IndicadorNatureza);
			PreencherCampo(stb, this.InformacaoComplementar, 90);
			this.PreencherFim(stb);

			return stb.ToString();
		}
	}
}
