using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv
{
	/// <summary>Server side of ActSelecionarAlmoxarifados: "ObterAlmoxarifados" lists the current company's warehouses in code order.</summary>
	public class ActSelecionarAlmoxarifadosSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActSelecionarAlmoxarifadosSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Almoxarifado).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterAlmoxarifados")
				return base.ProcessOperation(methodName, parameters);
			return BrabevexRemoteMethod.MountReturnedSet(ObterAlmoxarifados(), brabevexThread);
		}

		/// <summary>The screen keeps its selection on the client (session "AlmoxarifadosSelecionados"); the action's run lists the warehouses.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return UtilidadesGn.XMLParaDataSet(ObterAlmoxarifados());
		}

		/// <summary>The warehouses as XML of a DataSet (AlmoxarifadoCodigo, AlmoxarifadoDescricao, AlmoxarifadoAutoId); all when no company is current.</summary>
		public string ObterAlmoxarifados()
		{
			string empresa = Convert.ToString(((IDictionary)brabevexPb.Thread.Session.CustomValue)["EmpresaCorrente"]);
			DataTable almoxarifados = brabevexPb.ExecuteQuery("select a.codigo as \"AlmoxarifadoCodigo\", a.descricao as \"AlmoxarifadoDescricao\", "
				+ "a.autoid as \"AlmoxarifadoAutoId\" from almoxarifados a left join empresas e on e.autoid = a.empresaalmoxarifado "
				+ "where @p0 = '' or e.codigo = @p0 order by a.codigo", empresa);
			almoxarifados.TableName = "Almoxarifados";
			DataSet ds = new DataSet("Almoxarifados");
			ds.Tables.Add(almoxarifados);
			return UtilidadesGn.DataSetParaXML(ds);
		}
	}
}
