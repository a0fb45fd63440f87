/*
 * Runs several Parcelador groups together so that later groups can avoid the months taken by
 * earlier ones. Groups are collected through Adicionar. Calcular then orders them with
 * ComparadorPeriodicidadeParcelador and calculates each one, passing a shared list of forbidden
 * first-of-month dates. When GerarParcelasCoincidentes is true, that list stays empty, so groups
 * may share months.
 */
using System;
using System.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{
	public class ParceladorCruzado
	{
		private ArrayList _parceladores = new ArrayList();

		private bool _gerarParcelasCoincidentes = true;


		#region Propriedades

		public Parcelador[] Parceladores
		{
			get
			{
				// Returns a new array on each call, so sorting it in Calcular leaves the stored
				// order untouched.
				return _parceladores.ToArray(typeof (Parcelador)) as Parcelador[];
			}
		}


		public bool GerarParcelasCoincidentes
		{
			get
			{
				return _gerarParcelasCoincidentes;
			}
			set
			{
				_gerarParcelasCoincidentes = value;
			}
		}

		#endregion //Propriedades

        #region Construtores

		public ParceladorCruzado()
		{
		}

        #endregion

        #region Métodos Públicos

		public void Adicionar(Parcelador parcelador)
		{
			if (parcelador == null)
				throw new ArgumentNullException();
			_parceladores.Add(parcelador);
		}

        /// <summary>
        /// Calcula todos grupos já dispostos na propriedade <c>Parceladores</c>, considerando as inter-relações entre os grupos.
        /// Ou seja, por exemplo, calculando o grupo 2 a partir das datas resultantes do grupo 1.
        /// </summary>
		public void Calcular()
		{
			ArrayList mesesJaUsados = new ArrayList();
			ArrayList mesesUsados = new ArrayList();
			Parcelador[] parceladores = Parceladores;
			Array.Sort(parceladores, new ComparadorPeriodicidadeParcelador());
			for (int i = 0; i < parceladores.Length; i++)
			{
				Parcelador p = parceladores[i];
				p.Calcular(mesesJaUsados);
				if (!GerarParcelasCoincidentes)
				{
					mesesUsados.AddRange(ObterMesAno(p.DatasParcelas));
					// Months reach the forbidden list only after the last of a run of consecutive
					// groups with equal periodicity, so such groups never block each other; e.g.
					// periodicities 1, 1, 12 let the two monthly groups overlap while the 12-month
					// group avoids both.
					bool maisUmGrupoAIgnorarP = i < parceladores.Length - 1 && p.PeriodicidadeParcelasEmMeses == parceladores[i+1].PeriodicidadeParcelasEmMeses;
					if (!maisUmGrupoAIgnorarP)
					{
						mesesJaUsados.AddRange(mesesUsados);
					}
				}
			}
		}

		#endregion //Métodos Públicos


		#region Métodos Privados

		private ArrayList ObterMesAno(DateTime[] datas)
		{
			ArrayList lista = new ArrayList();
			foreach (DateTime data in datas)
			{
				DateTime mesAno = new DateTime(data.Year, data.Month, 1);
				if (!lista.Contains(mesAno))
					lista.Add(mesAno);
			}
			return lista;
		}

		#endregion //Métodos Privados

    }

}
