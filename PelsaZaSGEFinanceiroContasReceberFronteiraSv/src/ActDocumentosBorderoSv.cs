/*
 * Answers one remote operation by turning a serialized filter string back into a hashtable,
 * building a parameterized SQL query over documentosreceber and its lookup tables, and returning
 * the rows as XML inside a DataSet named Documentos. ProcessOperation handles only
 * RecuperarDocumentosBordero and passes every other name to the base class.
 * RecuperarDocumentosBordero can also be called directly, and then it returns the bare table. The
 * query is always limited to the session's current company, so it throws when there is none.
 * Optional filters add where clauses only when their value is set, but all five parameter values
 * are passed on every call.
 */
using System;
using System.Data;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>
	/// Server side of ActDocumentosBordero: op RecuperarDocumentosBordero lists the current company's documents to receive that can go
	/// into a batch (in no batch, not cancelled or received, something left to receive) matching the filters (BrabevexHashTable text:
	/// Cliente id, NumeroDocumento, DataInicial/DataFinal of the due date) as XML, in ActBordero's grid columns (AutoId first).
	/// </summary>
	public class ActDocumentosBorderoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Binds the base data-entry behaviour to the DocumentosReceber entity through its full
		/// type name.
		/// </summary>
		public ActDocumentosBorderoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(DocumentosReceber).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			// Returns an empty DataSet named Resultado; the listing is reached only through
			// ProcessOperation.
			return new DataSet("Resultado");
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "RecuperarDocumentosBordero")
				return base.ProcessOperation(methodName, parameters);
			// The filtros parameter arrives as text, and UtilidadesGn.Desserializar turns it back
			// into the hashtable read below.
			BrabevexHashTable filtros = UtilidadesGn.Desserializar(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["filtros"]));
			DataSet ds = new DataSet("Documentos");
			ds.Tables.Add(RecuperarDocumentosBordero(filtros));
			// The DataSet is converted to XML text before MountReturnedSet wraps it for the reply.
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(ds), brabevexThread);
		}

		public DataTable RecuperarDocumentosBordero(BrabevexHashTable filtros)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			// The checks further down treat a client of zero or less, a number that is empty after
			// Trim, and DateTime.MinValue dates as filters not given.
			int cliente = UtilidadesGn.LerInt(filtros, "Cliente");
			string numero = UtilidadesGn.LerString(filtros, "NumeroDocumento").Trim();
			DateTime inicio = UtilidadesGn.LerDateTime(filtros, "DataInicial"), fim = UtilidadesGn.LerDateTime(filtros, "DataFinal");
			// Each column gets a quoted alias so the result keeps mixed-case names such as AutoId.
			// Null values come back as empty text or zero, and ValorAReceber falls back to
			// valordocumentoreceber when totalareceber is null. The where clause keeps rows with
			// no filtrobordero and a status code other than C or RC; a missing status counts as
			// PD, so those rows stay. The balance must also be positive: totalareceber 100 with
			// totalrecebido 100 gives 0, and that row is dropped.
			StringBuilder sql = new StringBuilder("select d.autoid as \"AutoId\", d.empresadocumento as \"Empresa\", d.numerodocumento as \"NumeroDocumento\",")
				.Append(" coalesce(d.serie, '') as \"Serie\", coalesce(td.codigo, '') as \"TipoDocumento\", coalesce(p.nome, '') as \"Cliente\",")
				.Append(" coalesce(ag.codigo, '') as \"AgenteRecebedor\", coalesce(tr.descricao, '') as \"TipoRecebimento\",")
				.Append(" case when d.filtrorenegociacao is null then 'N' else 'S' end as \"Renegociacao\", d.dataemissao as \"DataEmissao\",")
				.Append(" d.datavencimentodocumento as \"DataVencimento\", coalesce(d.valordocumentoreceber, 0) as \"ValorDocumento\", coalesce(d.desconto, 0) as \"Desconto\",")
				.Append(" coalesce(d.totalareceber, d.valordocumentoreceber, 0) as \"ValorAReceber\", coalesce(d.totalareceberrenegociado, 0) as \"ValorRenegociado\",")
				.Append(" coalesce(d.totalrecebido, 0) as \"TotalRecebido\", coalesce(d.totalprincipalrecebido, 0) as \"TotalPrincipalRecebido\",")
				.Append(" coalesce(d.valordebitadoadiantamento, 0) as \"ValorDebitadoAdiantamento\", coalesce(d.obscomplementar, '') as \"Observacao\",")
				.Append(" coalesce(st.descricao, '') as \"Status\"")
				.Append(" from documentosreceber d left join tiposdocumentos td on td.autoid = d.tipodocumentodocumento left join clientes c on c.autoid = d.clientedocumento")
				.Append(" left join pessoas p on p.autoid = c.pessoacliente left join agentesrecebedores ag on ag.autoid = d.filtroagenterecebedor")
				.Append(" left join tiposrecebimentos tr on tr.autoid = d.filtrotiporecebimento left join statusdocumentosreceber st on st.autoid = d.statusdocumento")
				.Append(" where d.empresadocumento = @p0 and d.filtrobordero is null and coalesce(st.codigo, 'PD') not in ('C', 'RC')")
				.Append(" and coalesce(d.totalareceber, d.valordocumentoreceber, 0) - coalesce(d.totalrecebido, 0) > 0");
			// Placeholders @p1 to @p4 are appended only when their filter is set, but ExecuteQuery
			// always receives all five values in this order, so positions must stay aligned with
			// @p0 to @p4.
			if (cliente > 0) sql.Append(" and d.clientedocumento = @p1");
			if (numero.Length > 0) sql.Append(" and d.numerodocumento = @p2");
			if (inicio != DateTime.MinValue) sql.Append(" and d.datavencimentodocumento >= @p3");
			// The end bound is exclusive and set at midnight of the next day: a DataFinal at 15:30
			// becomes midnight of the following day, so every document due that day is included.
			if (fim != DateTime.MinValue) sql.Append(" and d.datavencimentodocumento < @p4");
			sql.Append(" order by d.datavencimentodocumento, p.nome, d.numerodocumento");
			DataTable documentos = brabevexPb.ExecuteQuery(sql.ToString(), empresa.Codigo, cliente, numero, inicio.Date, fim.Date.AddDays(1));
			// Renamed so the table carries the same name as the DataSet built in ProcessOperation.
			documentos.TableName = "Documentos";
			return documentos;
		}
	}
}
