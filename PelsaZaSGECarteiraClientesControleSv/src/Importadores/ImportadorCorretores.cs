/*
 * Base class for importers tied to a persistence broker. Subclasses implement Importar and report
 * problems through RegistrarErro and RegistrarWarning, which add rows to the Log table created in
 * the constructor. Subclasses collect their results in ListaEntidadesImportadas. The starting
 * creditor code is read lazily from the company's stored creditors, so Empresa must be set before
 * PrimeiroCodigoDisponivelCredor is first read.
 */
using System;
using System.Collections.Generic;
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
	public abstract class ImportadorCorretores : BrabevexControlSv, Importador
	{
		#region Construtor
		public ImportadorCorretores(BrabevexPersistenceBroker brabevexPb)
			: base(brabevexPb)
		{
			this.Log = new ErrosProcessamento();
		}
		#endregion

		#region Implementação Importador
		public abstract void Importar();
		#endregion

		#region Propriedades

		private Empresa _empresa;
		public Empresa Empresa
		{
			get { return _empresa; }
			set { _empresa = value; }
		}

		private ErrosProcessamento _log;
		public ErrosProcessamento Log
		{
			get { return _log; }
			private set { _log = value; }
		}

		private List<ConjuntoEntidadesImportacaoCorretores> _listaEntidadesImportadas = new List<ConjuntoEntidadesImportacaoCorretores>();
		protected List<ConjuntoEntidadesImportacaoCorretores> ListaEntidadesImportadas
		{
			get { return _listaEntidadesImportadas; }
		}

		private int _primeiroCodigoDisponivelCorretor;
		public int PrimeiroCodigoDisponivelCorretor
		{
			get { return _primeiroCodigoDisponivelCorretor; }
			set { _primeiroCodigoDisponivelCorretor = value; }
		}
		
		/// <summary>
		/// Starts at -1 so the first read runs the query; a positive value assigned by the caller
		/// skips it.
		/// </summary>
		private int _primeiroCodigoDisponivelCredor = -1;
		public int PrimeiroCodigoDisponivelCredor
		{
			get 
			{
				// Zero or less counts as not loaded, so such a value is queried again on every
				// read.
				if (_primeiroCodigoDisponivelCredor <= 0)
					this.CarregarPrimeiroCodigoCredor();

				return _primeiroCodigoDisponivelCredor;
			}
			set { _primeiroCodigoDisponivelCredor = value; }
		}

		protected void CarregarPrimeiroCodigoCredor()
		{
			PelsaZa.SGE.Entidade.Credores credores = new PelsaZa.SGE.Entidade.Credores(brabevexPb);
			credores.FilterByEmpresaCredor(this.Empresa);
			credores.SortByCodigo(true);
			credores.SelectCodigo();
			credores.LoadSet();

			// With no creditor yet for the company, codes start at 1.
			this._primeiroCodigoDisponivelCredor = credores.CurrentObject != null ? credores.CurrentObject.Codigo : 1;
		}
		#endregion

		#region Métodos Protected

		protected void RegistrarErro(Exception ex)
		{
			// Only the exception message is stored, not its type or stack trace.
			this.RegistrarLog(ex.Message, true);
		}

		protected void RegistrarWarning(string msg)
		{
			this.RegistrarLog(msg, false);
		}

		protected void RegistrarLog(string msg, bool ehErro)
		{
			// Each call adds its own row, so repeated messages are kept as separate entries.
			ErrosProcessamento.DadosRow dadosRow = this.Log.Dados.NewDadosRow();
			dadosRow.EhErro = ehErro;
			dadosRow.Mensagem = msg;
			this.Log.Dados.AddDadosRow(dadosRow);
		}
		#endregion
	}
}
