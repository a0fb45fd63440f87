/*
 * Holds an IPI assessment period E500 and its children. The E520 is created with the record and
 * always exists. E510 and E530 entries are added through methods that skip entries already
 * contained by Equals. Period start and end are not stored. They are read at write time from the
 * builder at the root of block E, so every parent link up to it must be set.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro E500: Período de apuração do IPI (monthly); E510 per CST IPI / CFOP, the E520 assessment, then its E530 adjustments.
	/// </summary>
	public class RegistroE500 : ModeloRegistro
	{
		public const string APURACAO_MENSAL = "0";

		private RegistroE001 _paiE001;
		private RegistroE520 _e520;
		private ArrayList listaRegistrosE510 = new ArrayList();
		private ArrayList listaRegistrosE530 = new ArrayList();

		public string IndicadorApuracao = APURACAO_MENSAL;

		public RegistroE500(RegistroE001 pai) : base("E500")
		{
			_paiE001 = pai;
			// Created in the constructor so Filhos always includes an E520, even when no E510 or
			// E530 was added.
			_e520 = new RegistroE520(this);
		}

		public RegistroE001 PaiE001 { get { return _paiE001; } }
		public RegistroE520 E520 { get { return _e520; } }
		public RegistroE510[] RegistrosE510 { get { return (RegistroE510[])listaRegistrosE510.ToArray(typeof(RegistroE510)); } }
		public RegistroE530[] RegistrosE530 { get { return (RegistroE530[])listaRegistrosE530.ToArray(typeof(RegistroE530)); } }
		public DateTime InicioPeriodo { get { return PaiE001.PaiBlocoE.Builder.Periodo.DataInicio; } }
		public DateTime FimPeriodo { get { return PaiE001.PaiBlocoE.Builder.Periodo.DataFim; } }

		public override ModeloRegistro[] Filhos
		{
			get
			{
				// Order matters: every E510 first, then the single E520, then every E530. Example:
				// two E510 and one E530 give E510, E510, E520, E530.
				ArrayList filhos = new ArrayList(listaRegistrosE510);
				filhos.Add(_e520);
				filhos.AddRange(listaRegistrosE530);
				return (ModeloRegistro[])filhos.ToArray(typeof(ModeloRegistro));
			}
		}

		public void AdicionarRegistroE510(RegistroE510 e510)
		{
			if (!listaRegistrosE510.Contains(e510))
				listaRegistrosE510.Add(e510);
		}

		/// <summary>The E510 of that CST/CFOP, null when there is none yet.</summary>
		public RegistroE510 EncontrarRegistroE510(string cst, string cfop)
		{
			// A new E510 built from cst and cfop is the search key. IndexOf matches through
			// RegistroE510.Equals and returns the first equal entry.
			int i = listaRegistrosE510.IndexOf(new RegistroE510(this, cst, cfop));
			return i < 0 ? null : (RegistroE510)listaRegistrosE510[i];
		}

		public void AdicionarRegistroE530(RegistroE530 e530)
		{
			if (!listaRegistrosE530.Contains(e530))
				listaRegistrosE530.Add(e530);
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, IndicadorApuracao);
			PreencherCampo(builder, InicioPeriodo);
			PreencherCampo(builder, FimPeriodo);
			PreencherFim(builder);
			foreach (ModeloRegistro filho in Filhos)
				builder.Append(filho.ToString());
			return builder.ToString();
		}
	}
}
