/*
 * Builds a DataSet holding one table, "dtElementos", with the columns Elemento, Valor, Metodo and
 * Valida, so a caller gets the same shape from either method. One method fills it with the
 * standard elements set up for an analysis type of the current company, using placeholder values.
 * The other fills it with the values recorded in a chosen analysis of one Corrida.
 */
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Collections;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Laboratorio.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.ControleSv
{
	public class ControleElementoPadraoAnalise : BrabevexControlSv
	{
		public ControleElementoPadraoAnalise(BrabevexPersistenceBroker pb) : base(pb)
		{
		}

		/// <summary>
		/// Each element becomes a row with Valor 0, an empty Metodo and Valida true, ready to be
		/// filled in.
		/// </summary>
		public DataSet RecuperarElementosPadroes(string codTipoAnalise)
		{
			DataSet _ds = new DataSet("dsElementos");
			// The columns are added without a type, so ADO.NET makes them string columns; the 0
			// and true assigned below are stored as "0" and "True".
			DataTable _dt28 = new DataTable("dtElementos");
			_dt28.Columns.Add("Elemento");
			_dt28.Columns.Add("Valor");
			_dt28.Columns.Add("Metodo");
			_dt28.Columns.Add("Valida");
			DataRow _drNew28;

			ElementosPadroesAnalises _elementos = new ElementosPadroesAnalises(brabevexPb);
			_elementos.FilterByEmpresaItem((Empresa)new ControleEmpresa(brabevexPb).EmpresaCorrente);
			_elementos.FilterByAnalise(codTipoAnalise);
			// Sorting by AutoId keeps the rows in the order the standard elements were registered.
			_elementos.SortByAutoId();
			_elementos.LoadSet();
			foreach(ElementoPadraoAnalise elemento in _elementos)
			{
				_drNew28 = _dt28.NewRow();
				_drNew28["Elemento"] = elemento.ElementoAvaliacao.PsFormat();
				_drNew28["Valor"] = 0;
				_drNew28["Metodo"] = "";
				_drNew28["Valida"] = true;
				_dt28.Rows.Add(_drNew28);
			}
			_ds.Tables.Add(_dt28);

			return _ds;
		}

		public DataSet RecuperarElementosUltimaAnalise(int autoId)
		{
			DataSet _ds = new DataSet("dsElementos");
			DataTable _dt28 = new DataTable("dtElementos");
			_dt28.Columns.Add("Elemento");
			_dt28.Columns.Add("Valor");
			_dt28.Columns.Add("Metodo");
			_dt28.Columns.Add("Valida");
			DataRow _drNew28;

			// autoId is the key of the Corrida, which is loaded so it can be used as an analysis
			// filter.
			Corrida corrida = new Corrida(brabevexPb);
			corrida.AutoId = autoId;
			corrida.Load();

			ControleEmpresa _controleEmpresa = new ControleEmpresa(brabevexPb);
			AnalisesQuimicas _analises = new AnalisesQuimicas(brabevexPb);
			ElementosAnalisadosGusa _elemAnalisados = new ElementosAnalisadosGusa(brabevexPb);
			_analises.FilterByFiltroEmpresa(_controleEmpresa.EmpresaCorrente.Codigo);
			_analises.FilterByCorridaAnalise(corrida);
			_analises.SortByData(true);
			// Only _analises.CurrentObject is read below, so a single date-sorted analysis of this
			// company and Corrida supplies the table.
			_analises.LoadSet(false, 1);

			_elemAnalisados.FilterByAnaliseElemento(_analises.CurrentObject);
			_elemAnalisados.LoadSet();
			foreach(ElementoAnalisadoGusa elemAnalisado in _elemAnalisados)
			{
				_drNew28 = _dt28.NewRow();
				_drNew28["Elemento"] = elemAnalisado.Elemento.PsFormat();
				_drNew28["Valor"] = elemAnalisado.Valor;
				_drNew28["Metodo"] = elemAnalisado.Metodo.PsFormat();
				_drNew28["Valida"] = elemAnalisado.Valida;
				_dt28.Rows.Add(_drNew28);
			}
			_ds.Tables.Add(_dt28);

			return _ds;
		}
	}
}
