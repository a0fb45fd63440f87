/*
 * Gathers the PIS and COFINS credit and exempt-revenue figures for one period into the sub-records
 * of an M001 record, then writes them out as text. The RegistrarCredito and RegistrarReceitaIsenta
 * methods find or create a parent record by key through the Encontrar lookups, then find or create
 * a child under it and add the amounts to that child. DeterminarTiposCreditos turns a CST into one
 * or more credit type codes, each with a weight. RegistrarCredito then splits the base across
 * those codes. M200 and M600 are created in the constructor and are always present. ToString
 * writes this record's own line and then every child's text in a fixed order.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM001 : ModeloRegistro
	{
		private ArrayList listaRegistrosM100 = new ArrayList();
		private ArrayList listaRegistrosM300 = new ArrayList();
		private ArrayList listaRegistrosM400 = new ArrayList();
		private ArrayList listaRegistrosM500 = new ArrayList();
		private ArrayList listaRegistrosM700 = new ArrayList();
		private ArrayList listaRegistrosM800 = new ArrayList();
		/// <summary>
		/// Owning block; DeterminarTiposCreditos reads the period revenues through it, and warnings
		/// are logged through it.
		/// </summary>
		private BlocoM _paiBlocoM;
		private RegistroM200 _m200;
		private RegistroM600 _m600;
		/// <summary>
		/// Lists M200 and M600 first and then the six lists; this is not the order in which
		/// ToString writes them, where M100 comes before M200.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList retorno = new ArrayList();
				retorno.Add(this.M200);
				retorno.Add(this.M600);
				retorno.AddRange(this.listaRegistrosM100);
				retorno.AddRange(this.listaRegistrosM300);
				retorno.AddRange(this.listaRegistrosM400);
				retorno.AddRange(this.listaRegistrosM500);
				retorno.AddRange(this.listaRegistrosM700);
				retorno.AddRange(this.listaRegistrosM800);
				return (ModeloRegistro[])retorno.ToArray(typeof(ModeloRegistro));
			}
		}
		public BlocoM PaiBlocoM
		{
			get
			{
				return this._paiBlocoM;
			}
		}
		public RegistroM100[] RegistrosM100
		{
			get
			{
				return (RegistroM100[])this.listaRegistrosM100.ToArray(typeof(RegistroM100));
			}
		}
		public RegistroM200 M200
		{
			get
			{
				return this._m200;
			}
		}
		public RegistroM500[] RegistrosM500
		{
			get
			{
				return (RegistroM500[])this.listaRegistrosM500.ToArray(typeof(RegistroM500));
			}
		}
		public RegistroM600 M600
		{
			get
			{
				return this._m600;
			}
		}
		public string IndicadorMovimento
		{
			get
			{
				// Fixed at "0" whatever the lists contain.
				return "0";
			}
		}
		/// <summary>
		/// Adds up the available credit of each M500. Each M500 works that figure out itself when
		/// asked, so the total always reflects the current children.
		/// </summary>
		public decimal CreditoCOFINS
		{
			get
			{
				decimal retorno = default(decimal);
				foreach (RegistroM500 r500 in this.listaRegistrosM500)
				{
					retorno += r500.ValorTotalCreditoDisponivel;
				}
				return retorno;
			}
		}
		public decimal CreditoPIS
		{
			get
			{
				decimal retorno = default(decimal);
				foreach (RegistroM100 r100 in this.listaRegistrosM100)
				{
					retorno += r100.ValorTotalCreditoDisponivel;
				}
				return retorno;
			}
		}
		/// <summary>
		/// Both singleton children are created here, so M200 and M600 are never null and ToString
		/// can call them without a check.
		/// </summary>
		public RegistroM001(BlocoM paiBlocoM) : base("M001")
		{
			this._paiBlocoM = paiBlocoM;
			this._m200 = new RegistroM200(this);
			this._m600 = new RegistroM600(this);
		}
		/// <summary>
		/// Keeps the M100 list sorted by CompareTo, which orders by the credit type code as a
		/// string. The scan stops at the first element that is not less than r, and r goes in
		/// there; an equal element therefore ends up after the new one. Example: with codes
		/// "101","301" in the list, adding "201" stops at index 1 and gives "101","201","301".
		/// </summary>
		public void AdicionarRegistroM100(RegistroM100 r)
		{
			int i;
			for (i = 0; i < this.listaRegistrosM100.Count && ((RegistroM100)this.listaRegistrosM100[i]).CompareTo(r) < 0; i++)
			{
			}
			this.listaRegistrosM100.Insert(i, r);
		}
		public void AdicionarRegistroM300(RegistroM300 r)
		{
			this.listaRegistrosM300.Add(r);
		}
		public void AdicionarRegistroM400(RegistroM400 r)
		{
			this.listaRegistrosM400.Add(r);
		}
		/// <summary>
		/// Same sorted insertion as for M100, using the CompareTo of M500.
		/// </summary>
		public void AdicionarRegistroM500(RegistroM500 r)
		{
			int i;
			for (i = 0; i < this.listaRegistrosM500.Count && ((RegistroM500)this.listaRegistrosM500[i]).CompareTo(r) < 0; i++)
			{
			}
			this.listaRegistrosM500.Insert(i, r);
		}
		public void AdicionarRegistroM700(RegistroM700 r)
		{
			this.listaRegistrosM700.Add(r);
		}
		public void AdicionarRegistroM800(RegistroM800 r)
		{
			this.listaRegistrosM800.Add(r);
		}
		public void DeterminarTiposCreditos(string cst, out string[] codigosTiposCreditos, out decimal[] pesosRateios)
		{
			this.DeterminarTiposCreditos(cst, string.Empty, out codigosTiposCreditos, out pesosRateios);
		}
		/// <summary>
		/// Returns two arrays of equal length: credit type codes and their apportionment weights,
		/// index by index. A single-code CST gets weight 1. Mixed CSTs get the period's gross
		/// revenue figures as weights, in the same order as the codes. Any CST not listed gives two
		/// empty arrays, which callers treat as "no credit type found". Example: cst "53" with
		/// nature "" gives {"101","201"} weighted by ReceitaBrutaNaoCumulativaTMI and
		/// ReceitaBrutaNaoCumulativaNTMI.
		/// </summary>
		public void DeterminarTiposCreditos(string cst, string naturezaBaseCalculoCredito, out string[] codigosTiposCreditos, out decimal[] pesosRateios)
		{
			string cr_tmi = "101";
			string cr_ntmi = "201";
			string cr_export = "301";
			// Nature "18" swaps the three codes used by CSTs 50–56 for the alternate set. CSTs
			// 60–66 use fixed codes whatever the nature is.
			if (naturezaBaseCalculoCredito == "18")
			{
				cr_tmi = "104";
				cr_ntmi = "204";
				cr_export = "304";
			}
			// Read for every CST, even those that use weight 1. PaiBlocoM and its Builder must
			// therefore be set before any call.
			PelsaZa.SGE.Entidade.PeriodoApuracaoPISCOFINS periodo = this.PaiBlocoM.Builder.PeriodoApuracao;
			switch (cst)
			{
			case "50":
				codigosTiposCreditos = new string[]
				{
					cr_tmi
				};
				pesosRateios = new decimal[]
				{
					1m
				};
				break;
			case "51":
				codigosTiposCreditos = new string[]
				{
					cr_ntmi
				};
				pesosRateios = new decimal[]
				{
					1m
				};
				break;
			case "52":
				codigosTiposCreditos = new string[]
				{
					cr_export
				};
				pesosRateios = new decimal[]
				{
					1m
				};
				break;
			case "53":
				codigosTiposCreditos = new string[]
				{
					cr_tmi,
					cr_ntmi
				};
				pesosRateios = new decimal[]
				{
					periodo.ReceitaBrutaNaoCumulativaTMI,
					periodo.ReceitaBrutaNaoCumulativaNTMI
				};
				break;
			case "54":
				codigosTiposCreditos = new string[]
				{
					cr_tmi,
					cr_export
				};
				pesosRateios = new decimal[]
				{
					periodo.ReceitaBrutaNaoCumulativaTMI,
					periodo.ReceitaBrutaNaoCumulativaExpor
				};
				break;
			case "55":
				codigosTiposCreditos = new string[]
				{
					cr_ntmi,
					cr_export
				};
				pesosRateios = new decimal[]
				{
					periodo.ReceitaBrutaNaoCumulativaNTMI,
					periodo.ReceitaBrutaNaoCumulativaExpor
				};
				break;
			case "56":
				codigosTiposCreditos = new string[]
				{
					cr_tmi,
					cr_ntmi,
					cr_export
				};
				pesosRateios = new decimal[]
				{
					periodo.ReceitaBrutaNaoCumulativaTMI,
					periodo.ReceitaBrutaNaoCumulativaNTMI,
					periodo.ReceitaBrutaNaoCumulativaExpor
				};
				break;
			case "60":
				codigosTiposCreditos = new string[]
				{
					"106"
				};
				pesosRateios = new decimal[]
				{
					1m
				};
				break;
			case "61":
				codigosTiposCreditos = new string[]
				{
					"206"
				};
				pesosRateios = new decimal[]
				{
					1m
				};
				break;
			case "62":
				codigosTiposCreditos = new string[]
				{
					"306"
				};
				pesosRateios = new decimal[]
				{
					1m
				};
				break;
			case "63":
				codigosTiposCreditos = new string[]
				{
					"106",
					"206"
				};
				pesosRateios = new decimal[]
				{
					periodo.ReceitaBrutaNaoCumulativaTMI,
					periodo.ReceitaBrutaNaoCumulativaNTMI
				};
				break;
			case "64":
				codigosTiposCreditos = new string[]
				{
					"106",
					"306"
				};
				pesosRateios = new decimal[]
				{
					periodo.ReceitaBrutaNaoCumulativaTMI,
					periodo.ReceitaBrutaNaoCumulativaExpor
				};
				break;
			case "65":
				codigosTiposCreditos = new string[]
				{
					"206",
					"306"
				};
				pesosRateios = new decimal[]
				{
					periodo.ReceitaBrutaNaoCumulativaNTMI,
					periodo.ReceitaBrutaNaoCumulativaExpor
				};
				break;
			case "66":
				codigosTiposCreditos = new string[]
				{
					"106",
					"206",
					"306"
				};
				pesosRateios = new decimal[]
				{
					periodo.ReceitaBrutaNaoCumulativaTMI,
					periodo.ReceitaBrutaNaoCumulativaNTMI,
					periodo.ReceitaBrutaNaoCumulativaExpor
				};
				break;
			default:
				codigosTiposCreditos = new string[0];
				pesosRateios = new decimal[0];
				break;
			}
		}
		/// <summary>
		/// Builds a probe M100 that carries only the key. IndexOf then finds the first stored
		/// record whose Equals matches it, which for M100 means the same credit type code. Returns
		/// null when there is none.
		/// </summary>
		public RegistroM100 EncontrarRegistroM100(string codigoTipoCredito)
		{
			RegistroM100 aux = new RegistroM100(this, codigoTipoCredito);
			int ix = this.listaRegistrosM100.IndexOf(aux);
			return ix >= 0 ? ((RegistroM100)this.listaRegistrosM100[ix]) : null;
		}
		/// <summary>
		/// Same probe-and-IndexOf lookup; which fields count as the key is decided by the Equals of
		/// RegistroM300.
		/// </summary>
		public RegistroM300 EncontrarRegistroM300(string codigoTipoContribuicao, string natureza, DateTime periodo, DateTime data)
		{
			RegistroM300 aux = new RegistroM300(this, codigoTipoContribuicao, natureza, periodo, data);
			int ix = this.listaRegistrosM300.IndexOf(aux);
			return ix >= 0 ? ((RegistroM300)this.listaRegistrosM300[ix]) : null;
		}
		public RegistroM400 EncontrarRegistroM400(string cst)
		{
			RegistroM400 aux = new RegistroM400(this, cst);
			int ix = this.listaRegistrosM400.IndexOf(aux);
			return ix >= 0 ? ((RegistroM400)this.listaRegistrosM400[ix]) : null;
		}
		public RegistroM500 EncontrarRegistroM500(string codigoTipoCredito)
		{
			RegistroM500 aux = new RegistroM500(this, codigoTipoCredito);
			int ix = this.listaRegistrosM500.IndexOf(aux);
			return ix >= 0 ? ((RegistroM500)this.listaRegistrosM500[ix]) : null;
		}
		public RegistroM700 EncontrarRegistroM700(string codigoTipoContribuicao, string natureza, DateTime periodo, DateTime data)
		{
			RegistroM700 aux = new RegistroM700(this, codigoTipoContribuicao, natureza, periodo, data);
			int ix = this.listaRegistrosM700.IndexOf(aux);
			return ix >= 0 ? ((RegistroM700)this.listaRegistrosM700[ix]) : null;
		}
		public RegistroM800 EncontrarRegistroM800(string cst)
		{
			RegistroM800 aux = new RegistroM800(this, cst);
			int ix = this.listaRegistrosM800.IndexOf(aux);
			return ix >= 0 ? ((RegistroM800)this.listaRegistrosM800[ix]) : null;
		}
		/// <summary>
		/// Unlike the single lookups, this compares CodigoTipoCredito directly. It returns every
		/// match in list order, or an empty array.
		/// </summary>
		public RegistroM300[] EncontrarRegistrosM300(string codigoTipoContribuicao)
		{
			ArrayList retorno = new ArrayList();
			foreach (RegistroM300 r300 in this.listaRegistrosM300)
			{
				if (r300.CodigoTipoContribuicao == codigoTipoContribuicao)
				{
					retorno.Add(r300);
				}
			}
			return (RegistroM300[])retorno.ToArray(typeof(RegistroM300));
		}
		public RegistroM700[] EncontrarRegistrosM700(string codigoTipoContribuicao)
		{
			ArrayList retorno = new ArrayList();
			foreach (RegistroM700 r700 in this.listaRegistrosM700)
			{
				if (r700.CodigoTipoContribuicao == codigoTipoContribuicao)
				{
					retorno.Add(r700);
				}
			}
			return (RegistroM700[])retorno.ToArray(typeof(RegistroM700));
		}
		/// <summary>
		/// Adds one COFINS credit entry. The base is split across the credit types from
		/// DeterminarTiposCreditos by ModeloRegistro.Ratear. The share at index n goes to the M505
		/// of code n, grouped under that code's M500 and keyed by nature and CST.
		/// </summary>
		public void RegistrarCreditoCOFINS(string codigoNaturezaBaseCalculo, string cst, decimal baseCalculo, decimal aliquota, string descricaoCredito, string origem, string empresa)
		{
			string[] tiposCreditos;
			decimal[] pesosRateio;
			this.DeterminarTiposCreditos(cst, codigoNaturezaBaseCalculo, out tiposCreditos, out pesosRateio);
			decimal[] baseCalculoRateada = ModeloRegistro.Ratear(baseCalculo, pesosRateio);
			// An unknown CST logs a warning only if the rate is positive. With rate zero the entry
			// is dropped without a message. In both cases the loop below does nothing.
			if (tiposCreditos.Length <= 0 && aliquota > 0m)
			{
				this.PaiBlocoM.AdicionarInfo("Registro M500", origem, empresa, "O código de tipo de crédito não pôde ser encontrado para CST " + cst, string.Empty);
			}
			for (int nTipoCredito = 0; nTipoCredito < tiposCreditos.Length; nTipoCredito++)
			{
				string tipoCredito = tiposCreditos[nTipoCredito];
				RegistroM500 reg500 = this.EncontrarRegistroM500(tipoCredito);
				if (reg500 == null)
				{
					// The first entry for a credit type sets the M500's rate. Later entries with
					// another rate do not change it; they only log a message. That message shows
					// both rates as percentages, so 0.076 versus 0.03 appears as "7.60 versus
					// 3.00", with the current culture's decimal separator.
					reg500 = new RegistroM500(this);
					reg500.CodigoTipoCredito = tipoCredito;
					reg500.AliquotaCOFINS = aliquota;
					this.AdicionarRegistroM500(reg500);
				}
				else if (aliquota != reg500.AliquotaCOFINS)
				{
					this.PaiBlocoM.AdicionarInfo("Registro M500", origem, empresa, "Alíquota COFINS diferente das demais alíquotas no agrupamento. ", (100.0m * aliquota).ToString("0.00") + " versus " + (100.0m * reg500.AliquotaCOFINS).ToString("0.00"));
				}
				RegistroM505 reg505 = reg500.EncontrarRegistroM505(codigoNaturezaBaseCalculo, cst);
				if (reg505 == null)
				{
					reg505 = new RegistroM505(reg500);
					reg505.NaturezaBaseCalculo = codigoNaturezaBaseCalculo;
					reg505.CST_COFINS = cst;
					reg500.AdicionarRegistroM505(reg505);
				}
				// Descriptions from successive entries build up, joined by " - ". For example "A"
				// then "B" gives "A - B".
				if (reg505.DescricaoCredito != string.Empty)
				{
					reg505.DescricaoCredito += " - ";
				}
				reg505.DescricaoCredito += descricaoCredito;
				// Each M505 gets only its own share of the base. The whole undivided base is added
				// to the TotalACDF field of every M505 touched by this call.
				reg505.ValorBaseCalculoCOFINS += baseCalculoRateada[nTipoCredito];
				reg505.ValorBaseCalculoCOFINSTotalACDF += baseCalculo;
			}
		}
		/// <summary>
		/// Mirror of RegistrarCreditoCOFINS for PIS, using M100/M105 instead of M500/M505. The
		/// rules are the same: the rate is fixed by the first entry, descriptions are concatenated,
		/// and the base is apportioned.
		/// </summary>
		public void RegistrarCreditoPIS(string codigoNaturezaBaseCalculo, string cstPIS, decimal baseCalculo, decimal aliquota, string descricaoCredito, string origem, string empresa)
		{
			string[] tiposCreditos;
			decimal[] pesosRateio;
			this.DeterminarTiposCreditos(cstPIS, codigoNaturezaBaseCalculo, out tiposCreditos, out pesosRateio);
			decimal[] baseCalculoRateada = ModeloRegistro.Ratear(baseCalculo, pesosRateio);
			if (tiposCreditos.Length <= 0 && aliquota > 0m)
			{
				this.PaiBlocoM.AdicionarInfo("Registro M100", origem, empresa, "O código de tipo de crédito não pôde ser encontrado para CST " + cstPIS, string.Empty);
			}
			for (int nTipoCredito = 0; nTipoCredito < tiposCreditos.Length; nTipoCredito++)
			{
				string tipoCredito = tiposCreditos[nTipoCredito];
				RegistroM100 reg100 = this.EncontrarRegistroM100(tipoCredito);
				if (reg100 == null)
				{
					reg100 = new RegistroM100(this);
					reg100.CodigoTipoCredito = tipoCredito;
					reg100.AliquotaPIS = aliquota;
					this.AdicionarRegistroM100(reg100);
				}
				else if (aliquota != reg100.AliquotaPIS)
				{
					this.PaiBlocoM.AdicionarInfo("Registro M100", origem, empresa, "Alíquota PIS diferente das demais alíquotas no agrupamento. ", (100.0m * aliquota).ToString("0.00") + " versus " + (100.0m * reg100.AliquotaPIS).ToString("0.00"));
				}
				RegistroM105 reg105 = reg100.EncontrarRegistroM105(codigoNaturezaBaseCalculo, cstPIS);
				if (reg105 == null)
				{
					reg105 = new RegistroM105(reg100);
					reg105.NaturezaBaseCalculo = codigoNaturezaBaseCalculo;
					reg105.CST_PIS = cstPIS;
					reg100.AdicionarRegistroM105(reg105);
				}
				if (reg105.DescricaoCredito != string.Empty)
				{
					reg105.DescricaoCredito += " - ";
				}
				reg105.DescricaoCredito += descricaoCredito;
				reg105.ValorBaseCalculoPIS += baseCalculoRateada[nTipoCredito];
				reg105.ValorBaseCalculoPISTotalACDF += baseCalculo;
			}
		}
		/// <summary>
		/// One M800 per CST. Its account and description are set only when it is created, so later
		/// calls with other values leave them as they are. Under it, an M810 is keyed by nature,
		/// account and description, and each call adds valorReceita to that M810's gross revenue.
		/// </summary>
		public void RegistrarReceitaIsentaCOFINS(string cstCOFINS, string naturezaReceita, decimal valorReceita, string codigoContaContabil, string descricaoComplementar)
		{
			RegistroM800 reg800 = this.EncontrarRegistroM800(cstCOFINS);
			if (reg800 == null)
			{
				reg800 = new RegistroM800(this);
				reg800.ContaContabil = codigoContaContabil;
				reg800.CST_COFINS = cstCOFINS;
				reg800.DescricaoComplementar = descricaoComplementar;
				this.AdicionarRegistroM800(reg800);
			}
			RegistroM810 reg810 = reg800.EncontrarRegistroM810(naturezaReceita, codigoContaContabil, descricaoComplementar);
			if (reg810 == null)
			{
				reg810 = new RegistroM810(reg800);
				reg810.ContaContabil = codigoContaContabil;
				reg810.DescricaoComplementar = descricaoComplementar;
				reg810.NaturezaReceita = naturezaReceita;
				reg800.AdicionarRegistroM810(reg810);
			}
			reg810.ValorReceitaBruta += valorReceita;
		}
		/// <summary>
		/// PIS counterpart of RegistrarReceitaIsentaCOFINS, building M400/M410 in the same way.
		/// </summary>
		public void RegistrarReceitaIsentaPIS(string cstPIS, string naturezaReceita, decimal valorReceita, string codigoContaContabil, string descricaoComplementar)
		{
			RegistroM400 reg400 = this.EncontrarRegistroM400(cstPIS);
			if (reg400 == null)
			{
				reg400 = new RegistroM400(this);
				reg400.ContaContabil = codigoContaContabil;
				reg400.CST_PIS = cstPIS;
				reg400.DescricaoComplementar = descricaoComplementar;
				this.AdicionarRegistroM400(reg400);
			}
			RegistroM410 reg410 = reg400.EncontrarRegistroM410(naturezaReceita, codigoContaContabil, descricaoComplementar);
			if (reg410 == null)
			{
				reg410 = new RegistroM410(reg400);
				reg410.ContaContabil = codigoContaContabil;
				reg410.DescricaoComplementar = descricaoComplementar;
				reg410.NaturezaReceita = naturezaReceita;
				reg400.AdicionarRegistroM410(reg410);
			}
			reg410.ValorReceitaBruta += valorReceita;
		}
		/// <summary>
		/// Writes this record's line, made up of the code and the movement indicator. After it come
		/// the children in the order M100, M200, M300, M400, M500, M600, M700, M800. Each child's
		/// ToString adds its own line and those of its descendants.
		/// </summary>
		public override string ToString()
		{
			StringBuilder s = new StringBuilder();
			base.PreencherInicio(s);
			base.PreencherCampo(s, this.CodigoRegistro);
			base.PreencherCampo(s, this.IndicadorMovimento);
			base.PreencherFim(s);
			foreach (RegistroM100 r100 in this.listaRegistrosM100)
			{
				s.Append(r100.ToString());
			}
			s.Append(this.M200.ToString());
			foreach (RegistroM300 r300 in this.listaRegistrosM300)
			{
				s.Append(r300.ToString());
			}
			foreach (RegistroM400 r400 in this.listaRegistrosM400)
			{
				s.Append(r400.ToString());
			}
			foreach (RegistroM500 r500 in this.listaRegistrosM500)
			{
				s.Append(r500.ToString());
			}
			s.Append(this.M600.ToString());
			foreach (RegistroM700 r700 in this.listaRegistrosM700)
			{
				s.Append(r700.ToString());
			}
			foreach (RegistroM800 r800 in this.listaRegistrosM800)
			{
				s.Append(r800.ToString());
			}
			return s.ToString();
		}
	}
}
